/*
 * Runs a database maintenance form. Backup, restore, auto-backup and rights checks are handed to a
 * BackupOptionEditViewModel. Index rebuild, shrink, generator recalculation, function/view refresh
 * and the car special-document fill are sent as SQL straight over an admin connection on worker
 * threads. Each worker shows one of two progress areas before it starts: layout items 21/22 with
 * marqueeProgressBarControl1, or items 56/liDataAdjustment with pbcDataAdjustment. The matching
 * HideProgressBarWithMessage method then marshals back to the UI thread to stop that area, hide it
 * and report the result. The _backupInProgress flag is set by the backup button, cleared by the
 * view model's BackupFinished event and read when the form closes.
 */
#region using

using System;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.Controls;
using IS.DaldeNia.Platform.DAL.Common;
using System.Data.SqlClient;
using System.Linq;

#endregion
namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Редактирование параметров базы
    /// </summary>
    public partial class BackupOptionEditWinForm : FakeBackupOptionEditWinForm
    {
        /// <summary>
        /// Built once in the constructor and used by every button handler. Its _showMessage
        /// delegate is how the Hide… methods report results.
        /// </summary>
        private BackupOptionEditViewModel _viewModel;
        /// <summary>
        /// Делаем резервирование?
        /// </summary>
        private bool _backupInProgress;

        /// <summary>
        /// Controls and layout items are created by InitializeComponent. The numbered layout items
        /// referenced by name below (15, 21, 22, 35, 36, 56, 62) are the ones whose Visibility is
        /// switched at run time, so renaming or regenerating them in the designer breaks those
        /// toggles.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.ButtonEdit tePath;
        private DevExpress.XtraEditors.ProgressBarControl Progress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnPrepearDBForSend;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.SimpleButton btnBackup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnSetAutoBackup;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView dataGridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource backupItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.SimpleButton btnCheckBackupRights;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnGenerator;
        private DevExpress.XtraEditors.SimpleButton btnShrink;
        private DevExpress.XtraEditors.SimpleButton btnIndex;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton btnRefreshStatistics;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton btnClearLogs;
        private DevExpress.XtraEditors.CheckEdit cbLogOn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit LogsDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton btnClearOptimal;
        private DevExpress.XtraEditors.SimpleButton btnClearFull;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.TextEdit teInspectorateCode;
        private DevExpress.XtraEditors.TextEdit teRegionCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnFillPersonNameForCynodor;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnRepairPersonInUniversal;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnChangeSpecialDocumentState;
        private DevExpress.XtraEditors.SimpleButton btnClearSMEV;
        private DevExpress.XtraEditors.SimpleButton btnDeletePaidAction65;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnFillCategory;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnFillCarEngineNames;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnRefreshCarActualDocuments;
        private DevExpress.XtraEditors.SimpleButton btnFixCarNameGroups;
        private DevExpress.XtraEditors.SimpleButton btnFixReregistrationMarks;
        private DevExpress.XtraEditors.SimpleButton btnRefreshSpecialDocument;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem liClearSMEV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbcDataAdjustment;
        private DevExpress.XtraLayout.LayoutControlItem liDataAdjustment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnRemovePersonNameDoubleSpaces;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.SimpleButton btnClosePaymentsByYear;
        private DevExpress.XtraLayout.LayoutControlItem liClosePaymentsByYear;
        private DevExpress.XtraLayout.EmptySpaceItem esClosePaymentsByYear2;
        private DevExpress.XtraLayout.EmptySpaceItem esClosePaymentsByYear1;
        private DevExpress.XtraLayout.LayoutControlItem spinEditClosePaymentsByYear;
        private DevExpress.XtraLayout.LayoutControlItem labelColsePaymentsByYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.SimpleButton btnOpenFolder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraEditors.LabelControl labelBackup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SimpleButton btnRefreshPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton btnRefreshOperations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraEditors.SimpleButton btnRefreshFunctionAndView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;

        /// <summary>
        /// Editing form constructor
        /// </summary>
        public BackupOptionEditWinForm()
        {
            // Must run first: every control touched below is null until InitializeComponent
            // creates it.
            InitializeComponent();

            // Always opens on the first tab, whatever tab was selected when the form was designed.
            tabbedControlGroup1.SelectedTabPageIndex = 0;

            //Set view model
            _viewModel = new BackupOptionEditViewModel(ExecuteType.Update, null,
                this, SetProgress, Message);

            // Binds the designer's bound editors to this view model instance, so edits in those
            // controls reach the same object the buttons execute commands on.
            viewModelBindingSource.DataSource = _viewModel;

            // The grid reads the view model's BackupList collection directly rather than through a
            // binding source.
            gcData.DataCollection = _viewModel.BackupList;

            // The SMEV clearing item is shown or hidden purely by the view model's
            // IsVisibleClearSMEV flag. It is read once here and not re-evaluated while the form is
            // open.
            if (_viewModel.IsVisibleClearSMEV)
            {
                liClearSMEV.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                liClearSMEV.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            
            // These read-only info fields are filled once from the Current context. Region and
            // inspectorate codes are shown via ToString of their numeric values.
            textEdit1.Text = Current.ServerName;
            textEdit2.Text = Current.DatabaseName;
            textEdit3.Text = Current.Inspectorate.Name;
            textEdit4.Text = Current.Inspector.FullName;
            textEdit5.Text = Current.FullVersion.FormatDbVersionString();
            teRegionCode.Text = Current.DbRegionCode.ToString();
            teInspectorateCode.Text = Current.DbInspectorateCode.ToString();
            // Sets the log date editor to the current local date and time.
            LogsDate.EditValueWithTime = DateTime.Now;

            // Both progress areas start hidden and the second-tab marquee stopped. The button
            // handlers show them, and HideProgressBarWithMessageFirstTab/SecondTab hide them
            // again.
            layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            liDataAdjustment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            pbcDataAdjustment.Properties.Stopped = true;

            //для раздела "Регистрация" для областной работает специальная кнопка "Пересчет регистрации"
            if(Current.DbInspectorateCode == 0)
            {
                // When DbInspectorateCode is 0, the items 35 and 36 are removed from the layout.
                layoutControlItem35.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem36.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // для сервиса главного АИС
            if (Current.IsMain)
            {
                // On the main instance the whole close-payments-by-year row is hidden: its button
                // item, both spacer items, the label, the year spinner and item 62.
                liClosePaymentsByYear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                esClosePaymentsByYear1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                esClosePaymentsByYear2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelColsePaymentsByYear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                spinEditClosePaymentsByYear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem62.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
         

            // For an online client, whole tab groups 2, 3 and 7 and item 15 are hidden, which also
            // hides every control inside them.
            if(Current.IsOnlineClient)
            {
                layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // The year selector cannot go past the previous calendar year and starts there. In
            // year Y both the maximum and the initial value are Y−1.
            spinEdit2.Properties.MaxValue = DateTime.Now.Year - 1;
            spinEdit2.EditValue = DateTime.Now.Year - 1;

            // Subscriptions come last, after the view model and controls are fully set up.
            _viewModel.BackupFinished += _viewModel_BackupFinished;
            FormClosing += BackupOptionEditWinForm_FormClosing;
        }

        /// <summary>
        /// Clears the flag so the form closes without the abort prompt. It only writes a bool, so
        /// it does not touch controls from whatever thread raises the event.
        /// </summary>
        void _viewModel_BackupFinished(object sender, EventArgs e)
        {
            _backupInProgress = false;
        }

        /// <summary>
        /// Guards against closing mid-backup.
        /// </summary>
        void BackupOptionEditWinForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (_backupInProgress)
            {
                // Any answer other than OK cancels the close and leaves the backup running. OK
                // aborts the backup, and the close then proceeds.
                if (IS.DaldeNia.UI.Common.MdiManager.ShowMessage("Прекратить резервирование?", "Резервирование", System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Question) != System.Windows.MessageBoxResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                // Only reached after confirmation. The flag is not reset here, because the form is
                // closing anyway.
                _viewModel.AbortBackup();
            }
        }

        /// <summary>
        /// Starts whichever marquee is passed in, but always shows liDataAdjustment, the second-tab
        /// area, regardless of which bar that is.
        /// </summary>
        private void progressBarInc(DevExpress.XtraEditors.MarqueeProgressBarControl progressBar)
        {
            progressBar.Properties.Stopped = false;
            liDataAdjustment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Ignores the requested executeType and properties and always builds an Update view model
        /// for the given item. The instance returned here is separate from _viewModel, which the
        /// constructor builds with a null item.
        /// </summary>
        protected override IAbstractEditViewModel<Option> CreateEditViewModel(ExecuteType executeType, Option item, object[] properties)
        {
            return new BackupOptionEditViewModel(ExecuteType.Update, item, this, SetProgress, Message);
        }

        /// <summary>
        /// Progress callback given to the view model. Invoke marshals the assignment onto the UI
        /// thread and blocks the caller until it is done, so a background backup can report
        /// progress without cross-thread access to the control.
        /// </summary>
        private void SetProgress(int value)
        {
            Invoke(new System.Threading.ThreadStart(() => { Progress.Position = value; }));
        }

        private void Message(string value)
        {
            // Shows an information box with an empty caption. Like SetProgress it goes through
            // Invoke, so the view model can call it from a worker thread.
            Invoke(new System.Threading.ThreadStart(() => { MdiManager.ShowMessage(value, string.Empty, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information); }));
        }

        private void btnSetAutoBackup_Click(object sender, EventArgs e)
        {
            // Each of these command buttons passes null as the parameter, so the view model
            // commands must not rely on one.
            _viewModel.SetPeriodCommand.Execute(null);
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // The flag is raised right after Execute returns. From then until BackupFinished
            // fires, closing the form asks for confirmation.
            _viewModel.BackupCommand.Execute(null);
            _backupInProgress = true;
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            _viewModel.RestoreCommand.Execute(null);
        }

        private void btnPrepearDBForSend_Click(object sender, EventArgs e)
        {
            _viewModel.PrepearDBForSendCommand.Execute(null);
        }

        private void tePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog result is not checked: whatever SelectedPath holds after the dialog
            // closes is written to tePath, including on cancel.
            System.Windows.Forms.FolderBrowserDialog saveFileDialog = new System.Windows.Forms.FolderBrowserDialog();
            saveFileDialog.ShowDialog();

            tePath.Text = saveFileDialog.SelectedPath;
        }

        private void checkEdit2_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Runs on EditValueChanging, so the view model sees the new state before the check box
            // commits it. NewValue is cast directly to bool.
            _viewModel.IsAutoBackup = (bool)e.NewValue;
        }

        private void btnCheckBackupRights_Click(object sender, EventArgs e)
        {
            _viewModel.CheckBackupRightsCommand.Execute(null);
        }

        //Перестроить индексы
        private void btnIndex_Click(object sender, EventArgs e)
        {
            // Starts the first-tab marquee and shows its layout items before the worker starts, so
            // they are visible while the job runs.
            marqueeProgressBarControl1.Properties.Stopped = false;

            layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // The job runs on its own foreground thread with its own admin connection. The UI
            // stays responsive, and the process does not exit until the command returns. If Open
            // or the command throws, the error is shown in place of the result and the progress
            // items are hidden.
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    // Every maintenance job opens its own admin connection on the worker thread.
                    // Nothing here shares the form's regular data connection.
                    using (SqlConnection con = new SqlConnection(Platform.DAL.Common.UnitOfWorkBase.BuildAdminConnectionString()))
                    {
                        con.Open();

                        SqlCommand cmd = new SqlCommand("exec dbo.spRebuildIndexes", con);
                        // A timeout of 0 lets the command wait without limit, since index rebuilds
                        // can run far longer than the default 30 seconds.
                        cmd.CommandTimeout = 0;

                        // Subscribed before execution so info messages printed by the procedure
                        // are delivered while ExecuteNonQuery runs. Unlike the other jobs, no
                        // completion message follows ExecuteNonQuery; the result is reported only
                        // from Connection_InfoMessage.
                        con.InfoMessage += Connection_InfoMessage;

                        cmd.ExecuteNonQuery();

                        con.Close();
                    }
                }
                catch (Exception exc)
                {
                    HideProgressBarWithMessageFirstTab(ExceptionHelper.GetFullMessage(exc));
                }
            });
            thread.Start();
        }

        //Результат обновления индексов
        private void Connection_InfoMessage(object sender, SqlInfoMessageEventArgs e)
        {
            // Builds the result text from an info message raised by the index rebuild connection.
            // HideProgressBarWithMessageFirstTab marshals to the UI thread, so this works
            // whichever thread raises the event.
            String sMessage = string.Empty;

            // Keeps only lines that begin exactly with "ERROR" (case-sensitive, no leading
            // whitespace) and joins them with newlines. For "Table A done\nERROR: Table B" the
            // result is "ERROR: Table B" plus a newline; if no line matches, the result stays
            // empty.
            e.Message.Split('\n').Where(x => x.StartsWith("ERROR")).ToList().ForEach(err => sMessage += err + Environment.NewLine);

            // An empty result counts as success. Each InfoMessage raised produces its own report,
            // so a procedure that prints several messages shows several boxes.
            if (string.IsNullOrEmpty(sMessage))
                HideProgressBarWithMessageFirstTab("Индексация базы завершена успешно");
            else
                HideProgressBarWithMessageFirstTab("Индексация базы завершена с ошибками:" + Environment.NewLine + sMessage);
        }

        //Сжатие файла базы
        private void btnShrink_Click(object sender, EventArgs e)
        {
            marqueeProgressBarControl1.Properties.Stopped = false;
            layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            new System.Threading.Thread(() =>
            {
                try
                {
                using (SqlConnection con = new SqlConnection(Platform.DAL.Common.UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    con.Open();

                    // The database name is put in square brackets with every ']' doubled, so a
                    // name such as a]b becomes [a]]b] and stays a single identifier inside the
                    // DBCC statement. A null name is replaced with an empty string before
                    // escaping.
                    SqlCommand cmd = new SqlCommand("DBCC SHRINKDATABASE([" + (Current.DatabaseName ?? string.Empty).Replace("]", "]]") + "])", con);
                    cmd.CommandTimeout = 0;

                    // The scalar result is discarded; only completion or an exception matters. The
                    // success message below is shown only if the using block finishes without
                    // throwing.
                    cmd.ExecuteScalar();

                    con.Close();
                }

                HideProgressBarWithMessageFirstTab("Сжатие базы успешно завершено");
                }
                catch (Exception exc)
                {
                    HideProgressBarWithMessageFirstTab(ExceptionHelper.GetFullMessage(exc));
                }
            }).Start();
        }
        //Пересчет генераторов
        private void btnGenerator_Click(object sender, EventArgs e)
        {
            // Unlike the index and shrink handlers, this one does not set the first-tab marquee's
            // Stopped to false, so the marquee keeps whatever state it already had.
            layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Forces an immediate repaint so the newly shown layout items are drawn before the
            // worker starts.
            Refresh();

            new System.Threading.Thread(() =>
            {
                try
                {
                using (SqlConnection con = new SqlConnection(Platform.DAL.Common.UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    con.Open();

                    SqlCommand cmd = new SqlCommand("exec dbo.spRecalcGenerators", con);
                    cmd.CommandTimeout = 0;

                    cmd.ExecuteScalar();

                    con.Close();
                }

                HideProgressBarWithMessageFirstTab("Пересчет генераторов успешно завершен");
                }
                catch (Exception exc)
                {
                    HideProgressBarWithMessageFirstTab(ExceptionHelper.GetFullMessage(exc));
                }
            }).Start();
        }

        /// <summary>
        /// Called from worker threads when a second-tab job ends. The first Invoke stops
        /// pbcDataAdjustment. The second, on the form, shows the message and then hides items 56
        /// and liDataAdjustment. Both calls are synchronous, so the worker waits for each one
        /// before continuing.
        /// </summary>
        public void HideProgressBarWithMessageSecondTab(string message)
        {
            ((System.Windows.Forms.Control)pbcDataAdjustment).Invoke((System.Windows.Forms.MethodInvoker)(() =>
            {
                pbcDataAdjustment.Properties.Stopped = true;
            }));
            
            Invoke((System.Windows.Forms.MethodInvoker)(() =>
            {
                // The message is shown through the view model's _showMessage delegate before the
                // progress items are hidden, inside the same UI-thread call.
                _viewModel._showMessage.Invoke(message);
                layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liDataAdjustment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }));
        }

        /// <summary>
        /// First-tab counterpart of HideProgressBarWithMessageSecondTab. It stops
        /// marqueeProgressBarControl1, shows the message, then hides layout items 21 and 22. Error
        /// paths call it too, so the progress area is cleared whether the job succeeds or throws.
        /// </summary>
        public void HideProgressBarWithMessageFirstTab(string message)
        {
            ((System.Windows.Forms.Control)marqueeProgressBarControl1).Invoke((System.Windows.Forms.MethodInvoker)(() =>
            {
                marqueeProgressBarControl1.Properties.Stopped = true;
            }));

            Invoke((System.Windows.Forms.MethodInvoker)(() =>
            {
                _viewModel._showMessage.Invoke(message);
                layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }));
        }

        private void btnRefreshSpecialDocument_Click(object sender, EventArgs e)
        {
            // Shows and starts the second-tab progress area, then repaints before the worker
            // starts so the area is drawn first.
            layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            liDataAdjustment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;

            Refresh();

            new System.Threading.Thread(() =>
            {
                try
                {
                using (SqlConnection con = new SqlConnection(Platform.DAL.Common.UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    con.Open();
                    
                    // The procedure takes a single named parameter, passed as a SQL parameter
                    // rather than concatenated into the text.
                    string sInspectorate = "EXEC [dbo].[spFillCarSpecialDocuments] @Inspectorate_Id = @Inspectorate_Id";

                    SqlCommand cmd = new SqlCommand(sInspectorate, con);
                    // The conditional binds looser than ??, so this reads IsMain ? NULL :
                    // (Inspectorate_Id ?? NULL). The main instance always sends NULL; any other
                    // instance sends its inspectorate id, or NULL if that id is null.
                    cmd.Parameters.AddWithValue("@Inspectorate_Id", Current.IsMain ? DBNull.Value : (object)Current.Inspectorate_Id ?? DBNull.Value);
                    cmd.CommandTimeout = 0;

                    cmd.ExecuteScalar();

                    con.Close();

                    // Reported from inside the using block after Close, through the second-tab
                    // method, because this job uses the second progress area.
                    HideProgressBarWithMessageSecondTab("Пересчет бланков по машинам успешно завершен");
                }
                }
                catch (Exception exc)
                {
                    // Any failure, including a failed Open, replaces the success text with the
                    // full exception message and still stops and hides the second-tab progress
                    // area.
                    HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                }
            }).Start();
        }

        private void btnRefreshFunctionAndView_Click(object sender, EventArgs e)
        {
            // Same first-tab pattern as the shrink job: start the marquee, show items 21/22, run
            // the procedure on a worker thread with no timeout, then report through
            // HideProgressBarWithMessageFirstTab.
            marqueeProgressBarControl1.Properties.Stopped = false;
            layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            new System.Threading.Thread(() =>
            {
                try
                {
                using (SqlConnection con = new SqlConnection(Platform.DAL.Common.UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    con.Open();

                    SqlCommand cmd = new SqlCommand("EXEC [dbo].[spRefreshFunctionAndView]", con);
                    cmd.CommandTimeout = 0;

                    // The scalar result is discarded; reaching the next line without an exception
                    // is what counts as success.
                    cmd.ExecuteScalar();

                    con.Close();
                }

                HideProgressBarWithMessageFirstTab("Пересчет функций успешно завершен");
                }
                catch (Exception exc)
                {
                    HideProgressBarWithMessageFirstTab(ExceptionHelper.GetFullMessage(exc));
                }
            }).Start();
        }
    }
}
