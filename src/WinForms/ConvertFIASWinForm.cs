/*
 * A form that loads an address database from a chosen folder of DBF files into the server database
 * and shows progress while the load runs in the background. The user picks the folder first; its
 * DirectoryInfo is stored on the shared ImportFias instance, and both import buttons read it from
 * there. Each import creates a fresh CancellationTokenSource, subscribes to the ImportFiasReaded
 * event for the length of the run, and turns the inputs off and back on through SetEnadledButton.
 * Events raised on worker threads reach the UI through the Invoke-based Set* helpers. Closing the
 * form or pressing the cancel button signals the current token, and closing also aborts a stored
 * thread.
 */
namespace IS.DaldeNia.UI.NSI.WinForms
{
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.Platform.Common;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.UI.Common.WinForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Forms;

    /// <summary>
    /// Конвертер ФИАС в БД
    /// </summary>
    public class ConvertFIASWinForm : AbstractWinForm
    {
        /// <summary>
        /// Created once in the constructor and shared by every import. btKladr_Click sets its
        /// Directory, and the import handlers read it.
        /// </summary>
        private ImportFias importFias;
        /// <summary>
        /// Cleared on each folder choice. The thread-based handlers require it to be non-empty and
        /// pass it to ConverterFias.
        /// </summary>
        private List<FileInfo> filesObjects = new List<FileInfo>();
        private List<FileInfo> filesHouses = new List<FileInfo>();
        private string fileHouse; //Имя выбранного файла домов
        private string fullFileNameHouse; //Полный путь к выбранному файлу домов
        /// <summary>
        /// Holds the last thread started by a ConverterFias handler, so that FormClosing can abort
        /// it.
        /// </summary>
        private Thread kladrThread; // Поток загрузки кладра
        /// <summary>
        /// Replaced at the start of each task-based import and cancelled by btnCancel_Click and
        /// FormClosing. It stays null until the first import starts.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ButtonEdit teKladr;
        private DevExpress.XtraEditors.ProgressBarControl Progress;
        private DevExpress.XtraEditors.SimpleButton btnFiasFull;
        private DevExpress.XtraEditors.SimpleButton btnFiasHomes;
        private DevExpress.XtraEditors.LabelControl labelControlServicesGisGmp;
        private DevExpress.XtraEditors.LabelControl lblLoadHomesForRegion;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbRegions;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.BindingSource regionBindingSource;
        private DevExpress.XtraEditors.CheckEdit chLoadHomeFoRegion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chDelHouse;
        private DevExpress.XtraEditors.LabelControl lbStatus;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// Конструктор
        /// </summary>
        public ConvertFIASWinForm()
        {
            this.InitializeComponent();
            // Region list for cbRegions, sorted by name and bound through regionBindingSource.
            this.regionBindingSource.DataSource = new RegionDAO(new UnitOfWork(false)).GetAll().OrderBy(x => x.Name);
            chLoadHomeFoRegion.Checked = true;
            cbRegions.Enabled = true;
            // The constructor runs after InitializeComponent, so this overrides the designer's
            // true default for the checkbox.
            chDelHouse.Checked = false;
            // The per-region checkbox starts checked with no region chosen, so a house import asks
            // for a region before it starts.
            this.SelectedRegion = null;
            // Shown only while an import runs; SetEnadledButton toggles it as the opposite of the
            // inputs.
            this.btnCancel.Visible = false;
            this.importFias = new ImportFias();
        }

        /// <summary>
        /// Ставит значение в строке состояния
        /// </summary>
        /// <param name="value"></param>
        private void SetStatusBar(string value, bool isError)
        {
            // Control.Invoke runs the delegate on the UI thread and blocks the worker until it
            // finishes. The Set* helpers can therefore be called both from worker threads and from
            // the UI thread itself.
            this.Invoke(
                new ThreadStart(() =>
                {
                    lbStatus.Text = value;
                    lbStatus.ForeColor = isError ? System.Drawing.Color.Red : System.Drawing.Color.Green;
                }));
        }

        /// <summary>
        /// Sets an absolute position: 0 resets the bar, and Change_ProgressStatus passes the
        /// reader's count.
        /// </summary>
        private void SetProgressBar(int value)
        {
            this.Invoke(
                new ThreadStart(() =>
                {
                    this.Progress.Position = value;
                }));
        }

        /// <summary>
        /// Moves the bar forward by one step for each event that reports AddProgress.
        /// </summary>
        private void SetProgressBar()
        {
            this.Invoke(
                new ThreadStart(() =>
                {
                    this.Progress.Position ++;
                }));
        }

        /// <summary>
        /// The import handlers set this from a file count plus a fixed number of extra steps, so
        /// each AddProgress step moves the bar by one unit.
        /// </summary>
        private void SetProgressBarMaximum(int value)
        {
            this.Invoke(
                new ThreadStart(() =>
                {
                    this.Progress.Properties.Maximum = value;
                }));
        }

        /// <summary>
        /// Switches all inputs together and shows the cancel button only while they are disabled.
        /// After re-enabling, it restores the region state: cbRegions is first enabled with the
        /// rest and then disabled again when the per-region checkbox is unchecked. The same rule
        /// appears in chLoadHomeFoRegion_CheckedChanged, so the two must be changed together.
        /// </summary>
        private void SetEnadledButton(bool isEnabled)
        {
            this.Invoke(
                new ThreadStart(() =>
                {
                    teKladr.Enabled = isEnabled;
                    btnFiasFull.Enabled = isEnabled;
                    btnFiasHomes.Enabled = isEnabled;
                    chLoadHomeFoRegion.Enabled = isEnabled;
                    chDelHouse.Enabled = isEnabled;
                    cbRegions.Enabled = isEnabled;
                    btnCancel.Visible = !isEnabled;

                    if (isEnabled)
                    {
                        if (!this.chLoadHomeFoRegion.Checked)
                        {
                            this.SelectedRegion = null;
                            this.cbRegions.EditValue = null;
                            this.cbRegions.Enabled = false;
                            this.lblLoadHomesForRegion.Text = "Загрузка домов для всех регионов может занять продолжительное время.";
                            this.lblLoadHomesForRegion.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            this.cbRegions.Enabled = true;
                            this.lblLoadHomesForRegion.Text = "Загрузка домов для конретного региона.";
                            this.lblLoadHomesForRegion.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
                        }
                    }
                }));
        }

        /// <summary>
        /// Shows an information box on the UI thread. ConverterFias receives it as a callback.
        /// </summary>
        private void Message(string value)
        {
            this.Invoke(
                new ThreadStart(() =>
                {
                    MdiManager.ShowMessage(value, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                }));
        }

        #region Actions

        /// <summary>
        /// Выбор каталога базы ФИАС
        /// </summary>
        private void btKladr_Click(object sender, EventArgs e)
        {
            var fileDialog = new Microsoft.Win32.OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.InitialDirectory = "c:\\";
            fileDialog.Filter = "dbf files | *.dbf*";

            // Only the folder browser's result is used. On OK the folder is stored even when it
            // holds no DBF files, so the import handlers check the folder again.
            var fileDialog1 = new FolderBrowserDialog();
            if (fileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.filesObjects.Clear();
                var directoryInfo = new DirectoryInfo(fileDialog1.SelectedPath);
                teKladr.Text = directoryInfo.FullName;
                this.importFias.Directory = directoryInfo;

                // GetFiles with a pattern searches only the top level of the folder, so DBF files
                // in subfolders do not count.
                if (directoryInfo.GetFiles("*.dbf").Count() == 0)
                {
                    MdiManager.ShowMessage("В каталоге не найдены файлы для импорта", "Ошибка");
                    this.filesObjects.Clear();
                }
            }
        }

        private void btnFiasFull_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Закрываем форму
        /// </summary>
        private void ConvertKladrWinForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only threads stored in kladrThread are aborted here. Imports started as tasks are
            // signalled through the cancellation token instead.
            if (this.kladrThread != null)
            {
                this.kladrThread.Abort();
            }
            // The null-conditional call is needed because no token source exists if no task-based
            // import was started.
            this._cancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// Starts a house conversion through ConverterFias on a new thread. It needs a confirmation
        /// and a non-empty filesObjects; otherwise it reports that no folder was chosen.
        /// </summary>
        private void btnFiasHomes_Click(object sender, EventArgs e)
        {
            if (MdiManager.ShowMessage("При конвертировании будут удалены все записи ФИАС в базе. Это может занять длительное время. Продолжить?", "Гостехнадзор Эксперт", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
            {
                if (this.filesObjects.Count > 0)
                {
                    if (this.SelectedRegion != null)
                    {
                        // && binds tighter than ||, so this reads as (both lists have a file for
                        // the region) or (the per-region checkbox is off). The region code is
                        // left-padded to two digits; for example, code 5 becomes "05", and any
                        // file name containing "05" matches.
                        if (this.filesObjects.Where(x => x.Name.Contains(this.SelectedRegion.Code.ToString().PadLeft(2, '0'))).Count() > 0 &&
                            this.filesHouses.Where(x => x.Name.Contains(this.SelectedRegion.Code.ToString().PadLeft(2, '0'))).Count() > 0 ||
                            !this.chLoadHomeFoRegion.Checked)
                        {
                            this.SetProgressBar(0);
                            this.kladrThread = new Thread(() =>
                                {
                                    ConverterFias converterFias = new ConverterFias(
                                            this.SetProgressBar,
                                            this.SetStatusBar,
                                            this.SetProgressBarMaximum,
                                            this.SetEnadledButton,
                                            this.Message);

                                    // Runs on the new thread: no object files, the house list, the
                                    // region code, the Home type and the user's delete-houses
                                    // choice.
                                    converterFias.ConvertFias(
                                          null,
                                          this.filesHouses,
                                          this.SelectedRegion.Code,
                                          ConverterFias.AddrObjectType.Home,
                                          chDelHouse.Checked);
                                    Thread.CurrentThread.Abort();
                                });
                            this.kladrThread.Start();
                        }
                        else
                        {
                            MdiManager.ShowMessage("В каталоге не найдены файлы для выбранного региона", "Ошибка");
                        }
                    }
                    else if (this.SelectedRegion == null && this.chLoadHomeFoRegion.Checked)
                    {
                        MdiManager.ShowMessage("Не выбран регион", "Ошибка");
                    }
                    else if (!this.chLoadHomeFoRegion.Checked)
                    {
                        // Reached only when the checkbox is off and SelectedRegion is null. This
                        // call passes a null region and always passes true for deletion, whatever
                        // chDelHouse says.
                        this.SetProgressBar(0);
                        this.kladrThread = new Thread(() =>
                        {
                            ConverterFias converterFias = new ConverterFias(
                                    this.SetProgressBar,
                                    this.SetStatusBar,
                                    this.SetProgressBarMaximum,
                                    this.SetEnadledButton,
                                    this.Message);

                            converterFias.ConvertFias(
                                  null,
                                  this.filesHouses,
                                 null,
                                  ConverterFias.AddrObjectType.Home,
                                  true);
                            Thread.CurrentThread.Abort();
                        });
                        this.kladrThread.Start();
                    }
                }
                else
                {
                    MdiManager.ShowMessage("Не выбран каталог базы ФИАС", "Ошибка");
                }
            }
        }

        /// <summary>
        /// Set from cbRegions and cleared when the per-region checkbox is turned off. The house
        /// import treats null as "all regions".
        /// </summary>
        public Region SelectedRegion { get; set; }

        /// <summary>
        /// Lets the user pick a single DBF file. Its short name and full path are stored only when
        /// OpenFile succeeds; a read failure is shown as a message.
        /// </summary>
        private void teHouse_Click(object sender, EventArgs e)
        {
            var fileDialog = new Microsoft.Win32.OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.InitialDirectory = "c:\\";
            fileDialog.Filter = "dbf files | *.dbf*";

            //Запускаем обозреватель файлов
            if (fileDialog.ShowDialog().Value)
            {
                try
                {
                    //Безопасное открытие файла
                    if (fileDialog.OpenFile() != null)
                    {
                        this.fileHouse = fileDialog.SafeFileName;
                        this.fullFileNameHouse = fileDialog.FileName;
                    }
                }
                catch (Exception ex)
                {
                    MdiManager.ShowMessage("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
            else
            {
                MdiManager.ShowMessage("Problem occured, try again later");
            }
        }

        private void cbRegions_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the lookup's value into SelectedRegion. The value becomes null when the
            // checkbox handler clears EditValue.
            this.SelectedRegion = (Region)cbRegions.EditValue;
        }

        /// <summary>
        /// Per-region mode enables the region lookup; all-regions mode clears the selection,
        /// disables the lookup and shows a red warning.
        /// </summary>
        private void chLoadHomeFoRegion_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chLoadHomeFoRegion.Checked)
            {
                this.SelectedRegion = null;
                this.cbRegions.EditValue = null;
                this.cbRegions.Enabled = false;
                this.lblLoadHomesForRegion.Text = "Загрузка домов для всех регионов может занять продолжительное время.";
                this.lblLoadHomesForRegion.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.cbRegions.Enabled = true;
                this.lblLoadHomesForRegion.Text = "Загрузка домов для конретного региона.";
                this.lblLoadHomesForRegion.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            }
        }

        /// <summary>
        /// Same thread pattern as btnFiasHomes_Click, but it converts filesObjects as streets with
        /// no region and no deletion flag.
        /// </summary>
        private void btnFiasStreet_Click(object sender, EventArgs e)
        {
            if (MdiManager.ShowMessage("При конвертировании будут удалены все записи ФИАС в базе. Это может занять длительное время. Продолжить?", "Гостехнадзор Эксперт", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
            {
                if (this.filesObjects.Count > 0)
                {
                    this.SetProgressBar(0);
                    this.kladrThread = new Thread(() =>
                    {
                        ConverterFias converterFias = new ConverterFias(
                                this.SetProgressBar,
                                this.SetStatusBar,
                                this.SetProgressBarMaximum,
                                this.SetEnadledButton,
                                this.Message);

                        converterFias.ConvertFias(
                              this.filesObjects,
                              null,
                              null,
                              ConverterFias.AddrObjectType.Street,
                              false);
                        Thread.CurrentThread.Abort();
                    });
                    this.kladrThread.Start();

                }
                else
                {
                    MdiManager.ShowMessage("Не выбран каталог базы ФИАС", "Ошибка");
                }
            }
        }

        /// <summary>
        /// Imports address objects as a Task. First it checks the folder, then it checks that the
        /// address database exists on the server, offering to create it through
        /// ChangeClassifier(true) if not. After a second confirmation it starts the import.
        /// </summary>
        private void btnFiasImportObjects_Clicl(object sender, EventArgs e)
        {

            if (this.importFias.Directory == null || this.importFias.Directory.GetFiles("*.dbf").Count()==0)
            {
                MdiManager.ShowMessage("Не выбран каталог базы ФИАС, либо в каталоге не найдены необходимые файлы", "Ошибка");
                // Re-enables the inputs and reapplies the region state before leaving.
                this.SetEnadledButton(true);
                return;
            }

            try
            {
                // The unit of work is used only for the existence check and is disposed before the
                // import starts.
                using (var unitOfWork = new UnitOfWork(false))
                {
                    FiasDAO fiasDAO = new FiasDAO(unitOfWork);
                    if (!fiasDAO.CheckExistFiasDB())
                    {
                        // Answering No here ends the handler with nothing changed.
                        if (MdiManager.ShowMessage("Не найдена база ФИАС, создать новую?", "Ошибка", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes)
                        {
                            fiasDAO.ChangeClassifier(true);
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A connection or query failure ends the handler before any progress or button
                // state changes.
                MdiManager.ShowMessage("Не удалось подключиться к базе ФИАС на сервере:" + Environment.NewLine + ExceptionHelper.GetFullMessage(ex), "Ошибка", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }


            if (MdiManager.ShowMessage("При конвертировании будут удалены все записи ФИАС в базе. Это может занять длительное время. Продолжить?", "Гостехнадзор Эксперт", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No)
            {
                return;
            }

            this.SetProgressBar(0);
            // Counts every file whose name contains "ADDROB" (case-sensitive, any extension) and
            // adds 20 steps. For example, 85 such files give a maximum of 105.
            this.SetProgressBarMaximum(this.importFias.Directory.GetFiles().Where(x => x.Name.Contains("ADDROB")).Count()+20);
            this.SetEnadledButton(false);
            _cancellationTokenSource = new CancellationTokenSource();
            var token = _cancellationTokenSource.Token;
            // A registered callback runs on the thread that calls Cancel, here the UI thread from
            // btnCancel_Click or FormClosing.
            token.Register(ImportCanceled);
            // Created unstarted and started at the end of the handler. The token is checked inside
            // ImportAddressObject.
            Task task = new Task(() =>
            {
                // Subscribed inside the task and removed after it ends, so progress events reach
                // the form only during this run and are not doubled by a later run.
                this.importFias.ImportFiasReaded += this.Change_ProgressStatus;

                    try
                    {
                        this.importFias.ImportAddressObject(token);
                    }
                    catch (Exception ex)
                    {
                        // The exception is caught here so that the unsubscribe and re-enable below
                        // still run.
                        MdiManager.ShowMessage(ex.Message ?? "", "Ошибка", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    }
                
                this.importFias.ImportFiasReaded -= this.Change_ProgressStatus;
                this.SetEnadledButton(true);
            });
            task.Start();
        }

        /// <summary>
        /// Imports houses and then rooms. Rooms run in a continuation after the house task, so the
        /// two stages share one token and one progress bar. All confirmations happen on the UI
        /// thread before anything starts.
        /// </summary>
        private void btnFiasImportHouse_Clicl(object sender, EventArgs e)
        {

            // Unlike the object import, any file in the folder passes this check, not only DBF
            // files.
            if (this.importFias.Directory == null || this.importFias.Directory.GetFiles().Count() == 0)
            {
                MdiManager.ShowMessage("Не выбран каталог базы ФИАС, либо в каталоге не найдены необходимые файлы", "Ошибка");
                this.SetEnadledButton(true);
                return;
            }

            try
            {
                using (var unitOfWork = new UnitOfWork(false))
                {
                    var fiasDAO = new FiasDAO(unitOfWork);
                    // This handler does not offer to create a missing database; it stops.
                    if (!fiasDAO.CheckExistFiasDB())
                    {
                        MdiManager.ShowMessage("Не найдена база ФИАС на сервере", "Ошибка");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MdiManager.ShowMessage("Не удалось подключиться к базе ФИАС на сервере:" + Environment.NewLine + ExceptionHelper.GetFullMessage(ex), "Ошибка", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }

            if (this.chLoadHomeFoRegion.Checked && this.SelectedRegion == null)
            {
                MdiManager.ShowMessage("Не выбран регион для загрузки домов", "Ошибка");
                return;

            }

            this.SetEnadledButton(false);
            this.SetProgressBar(0);
            if (this.SelectedRegion != null)
            {
                // For one region the bar has a fixed 7 steps. For all regions it has one step per
                // file whose name contains HOUSE or ROOM, plus 7; for example, 80 HOUSE and 80
                // ROOM files give 167.
                this.SetProgressBarMaximum(7);
            }
            else
            {
                this.SetProgressBarMaximum(this.importFias.Directory.GetFiles().Where(x => x.Name.Contains("HOUSE") || x.Name.Contains("ROOM")).Count() + 7);
            }

            bool deleteHousesByRegion = false;
            bool deleteRoomsByRegion = false;
            var findForDelHouseRegion = new List<int>();
            var findForDelRoomRegion = new List<int>();
            // Used when the delete-all option is off but the region already has houses. After the
            // user agrees, ImportHouses receives deleteHousesByRegion = true.
            if (!this.chDelHouse.Checked && this.SelectedRegion != null && this.importFias.CheckHouseByRegion(this.SelectedRegion.Code.Value))
            {
                if (MdiManager.ShowMessage("Для выбранного региона уже имеются записи домов в базе. \r\nБудут удалены записи домов для данного региона. Продолжить?", "Гостехнадзор Эксперт", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No)
                {
                    this.SetEnadledButton(true);
                    return;
                }

                deleteHousesByRegion = true;
            }
            else if (!this.chDelHouse.Checked && this.SelectedRegion == null)
            {
                // For all regions, region numbers come from file names. "HOUSE77.DBF" loses ".DBF"
                // and "HOUSE", and "77" parses to 77. Names whose remainder is not an integer are
                // skipped, and so are names with a lower-case ".dbf", because that extension is
                // not removed.
                foreach (var item in this.importFias.Directory.GetFiles().Where(x => x.Name.Contains("HOUSE") && int.TryParse(x.Name.Replace(".DBF", string.Empty).Replace("HOUSE", string.Empty), out var number)).Select(x => Convert.ToInt32(x.Name.Replace(".DBF", string.Empty).Replace("HOUSE", string.Empty))).ToList())
                {
                    if (this.importFias.CheckHouseByRegion(item))
                    {
                        findForDelHouseRegion.Add(item);
                    }
                }
                // Lists the regions that already have houses. Declining restores the inputs;
                // agreeing leaves the list for DeleteHouseByRegion inside the task.
                if (findForDelHouseRegion.Count > 0 && MdiManager.ShowMessage("Для некоторых регионов (" + string.Join(", ", findForDelHouseRegion) + ") уже имеются записи домов в базе. \r\nБудут удалены записи домов для данных регионов. Продолжить?", "Гостехнадзор Эксперт", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No)
                {
                    this.SetEnadledButton(true);
                    return;
                }
            }

            
            // Created before the room checks below. Declining a room confirmation returns before
            // taskHouses is started, so nothing runs.
            this._cancellationTokenSource = new CancellationTokenSource();
            var token = _cancellationTokenSource.Token;
            token.Register(ImportCanceled);
            // Created unstarted; it starts only after the room questions are answered.
            Task taskHouses = new Task(() =>
            {
                this.importFias.ImportFiasReaded += this.Change_ProgressStatus;
                // The list is empty in per-region mode or when the delete-all option is checked.
                this.importFias.DeleteHouseByRegion(findForDelHouseRegion);
                // Receives the delete-all flag, the region code or null, the per-region delete
                // flag and the token. An exception here is not caught; it shows up as IsFaulted in
                // the continuation.
                this.importFias.ImportHouses(this.chDelHouse.Checked, this.SelectedRegion?.Code, deleteHousesByRegion, token);
             
            });
            // Same decision as for houses, applied to rooms. The result is held in
            // deleteRoomsByRegion and findForDelRoomRegion for the continuation.
            if (!this.chDelHouse.Checked && this.SelectedRegion!=null && this.importFias.CheckRoomsByRegion(this.SelectedRegion.Code.Value))
            {
                if (MdiManager.ShowMessage("Для выбранного региона уже имеются записи квартир/комнат в базе. \r\nБудут удалены записи квартир/комнат для данного региона. Продолжить?", "Гостехнадзор Эксперт", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No)
                {
                    this.SetEnadledButton(true);
                    return;
                }
                deleteRoomsByRegion = true;
            }
            else if (!this.chDelHouse.Checked && this.SelectedRegion == null)
            {
                // Same name parsing as for houses with "ROOM"; for example, "ROOM05.DBF" gives 5.
                foreach (var item in this.importFias.Directory.GetFiles().Where(x => x.Name.Contains("ROOM") && int.TryParse(x.Name.Replace(".DBF", string.Empty).Replace("ROOM", string.Empty), out var number)).Select(x => Convert.ToInt32(x.Name.Replace(".DBF", string.Empty).Replace("ROOM", string.Empty))).ToList())
                {
                    if (this.importFias.CheckRoomsByRegion(item))
                    {
                        findForDelRoomRegion.Add(item);
                    }
                }

                if (findForDelRoomRegion.Count > 0 && MdiManager.ShowMessage("Для некоторых регионов (" + string.Join(", ", findForDelRoomRegion) + ") уже имеются записи квартир/комнат в базе. \r\nБудут удалены записи квартир/комнат для данных регионов. Продолжить?", "Гостехнадзор Эксперт", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No)
                {
                    this.SetEnadledButton(true);
                    return;
                }

            }

            // This continuation runs once the house task ends, whether it finished or threw. Rooms
            // are deleted and imported only after houses, and are skipped entirely if cancellation
            // was requested during the house stage or the house stage threw.
            taskHouses.ContinueWith(t => {
                // Both cases unsubscribe and re-enable the inputs so the form recovers. The
                // progress bar keeps its last position.
                if (token.IsCancellationRequested || t.IsFaulted)
                {
                    if (t.IsFaulted)
                    {
                        // Task failures arrive wrapped in an AggregateException; GetBaseException
                        // gives the original error.
                        MdiManager.ShowMessage(t.Exception.GetBaseException().Message ?? "", "Ошибка");
                    }
                    this.importFias.ImportFiasReaded -= this.Change_ProgressStatus;
                    this.SetEnadledButton(true);
                    return;
                }
                // Runs only after the house stage completed without fault or cancellation.
                this.importFias.DeleteRoomByRegion(findForDelRoomRegion);
                try
                {
                    // Failures are caught so that the cleanup below always follows a room import.
                    this.importFias.ImportRooms(this.chDelHouse.Checked, this.SelectedRegion?.Code, deleteRoomsByRegion, token);
                }
                catch (Exception ex)
                {
                    MdiManager.ShowMessage(ex.Message ?? "", "Ошибка");
                }
                this.importFias.ImportFiasReaded -= this.Change_ProgressStatus;
                this.SetEnadledButton(true);
                // The bar is reset only on this path, after the room stage.
                this.SetProgressBar(0);

            });
            taskHouses.Start();
        }

        /// <summary>
        /// Registered on each import's token and run during Cancel. The status shows that the
        /// worker is still finishing its step.
        /// </summary>
        private void ImportCanceled()
        {
            this.SetStatusBar("Загрузка отменена. Завершение операции...", false);
        }

        /// <summary>
        /// Raised on the import thread, so every update goes through the Invoke helpers.
        /// AddProgress takes precedence over CountReaded, and the message is always shown, in red
        /// when IsError is set.
        /// </summary>
        private void Change_ProgressStatus(object s, ImportFias.ImportFiasEventArgs e)
        {
            if (e.AddProgress)
            {
                this.SetProgressBar();
            }
            else if (e.CountReaded != null)
            {
                // CountReaded is nullable; it is cast only after the null check above.
                this.SetProgressBar((int)e.CountReaded);
            }
            SetStatusBar(e.Message, e.IsError);
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel first runs ImportCanceled synchronously, and the status line below then
            // overwrites that text, so the final status is the plain cancellation message.
            _cancellationTokenSource.Cancel();
            // The controls stay disabled until the worker finishes its current step and re-enables
            // them; only the cancel button is hidden at once.
            this.btnCancel.Visible = false;
            this.SetStatusBar("Загрузка отменена.", false);
        }

        /// <summary>
        /// Disposes the designer's component container, which owns regionBindingSource, before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and wires the events: clicking the folder editor opens
        /// btKladr_Click, btnFiasFull starts the object import and btnFiasHomes starts the house
        /// and room import. The constructor later changes some defaults set here, such as
        /// chDelHouse.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertFIASWinForm));
            this.teKladr = new DevExpress.XtraEditors.ButtonEdit();
            this.Progress = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnFiasFull = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiasHomes = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlServicesGisGmp = new DevExpress.XtraEditors.LabelControl();
            this.lblLoadHomesForRegion = new DevExpress.XtraEditors.LabelControl();
            this.cbRegions = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.regionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chLoadHomeFoRegion = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chDelHouse = new DevExpress.XtraEditors.CheckEdit();
            this.lbStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teKladr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Progress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chLoadHomeFoRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDelHouse.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // teKladr
            // 
            this.teKladr.EditValue = "Выберите каталог базы ФИАС...";
            this.teKladr.Location = new System.Drawing.Point(12, 30);
            this.teKladr.Name = "teKladr";
            this.teKladr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teKladr.Size = new System.Drawing.Size(480, 20);
            this.teKladr.TabIndex = 3;
            this.teKladr.Click += new System.EventHandler(this.btKladr_Click);
            // 
            // Progress
            // 
            this.Progress.Location = new System.Drawing.Point(12, 238);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(673, 18);
            this.Progress.TabIndex = 7;
            // 
            // btnFiasFull
            // 
            this.btnFiasFull.Location = new System.Drawing.Point(510, 60);
            this.btnFiasFull.Name = "btnFiasFull";
            this.btnFiasFull.Size = new System.Drawing.Size(175, 23);
            this.btnFiasFull.TabIndex = 9;
            this.btnFiasFull.Text = "Загрузить адресные элементы";
            this.btnFiasFull.Click += new System.EventHandler(this.btnFiasImportObjects_Clicl);
            // 
            // btnFiasHomes
            // 
            this.btnFiasHomes.Location = new System.Drawing.Point(510, 103);
            this.btnFiasHomes.Name = "btnFiasHomes";
            this.btnFiasHomes.Size = new System.Drawing.Size(175, 23);
            this.btnFiasHomes.TabIndex = 10;
            this.btnFiasHomes.Text = "Загрузить дома";
            this.btnFiasHomes.Click += new System.EventHandler(this.btnFiasImportHouse_Clicl);
            // 
            // labelControlServicesGisGmp
            // 
            this.labelControlServicesGisGmp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelControlServicesGisGmp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlServicesGisGmp.Location = new System.Drawing.Point(12, 10);
            this.labelControlServicesGisGmp.Name = "labelControlServicesGisGmp";
            this.labelControlServicesGisGmp.Size = new System.Drawing.Size(629, 13);
            this.labelControlServicesGisGmp.TabIndex = 168;
            this.labelControlServicesGisGmp.Text = "Полная загрузка базы ФИАС. Может занять продолжительное время.";
            // 
            // lblLoadHomesForRegion
            // 
            this.lblLoadHomesForRegion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.lblLoadHomesForRegion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLoadHomesForRegion.Location = new System.Drawing.Point(244, 181);
            this.lblLoadHomesForRegion.Name = "lblLoadHomesForRegion";
            this.lblLoadHomesForRegion.Size = new System.Drawing.Size(441, 13);
            this.lblLoadHomesForRegion.TabIndex = 169;
            this.lblLoadHomesForRegion.Text = "Загрузка базы домов ФИАС для конкретного региона.";
            // 
            // cbRegions
            // 
            this.cbRegions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRegions.Location = new System.Drawing.Point(285, 154);
            this.cbRegions.Name = "cbRegions";
            this.cbRegions.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbRegions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRegions.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbRegions.Properties.DataSource = this.regionBindingSource;
            this.cbRegions.Properties.DisplayMember = "Name";
            this.cbRegions.Properties.NullText = "";
            this.cbRegions.Properties.ShowHeader = false;
            this.cbRegions.Size = new System.Drawing.Size(205, 20);
            this.cbRegions.TabIndex = 170;
            this.cbRegions.EditValueChanged += new System.EventHandler(this.cbRegions_EditValueChanged);
            // 
            // regionBindingSource
            // 
            this.regionBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.Region);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(244, 156);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 13);
            this.labelControl3.TabIndex = 171;
            this.labelControl3.Text = "Регион";
            // 
            // chLoadHomeFoRegion
            // 
            this.chLoadHomeFoRegion.EditValue = true;
            this.chLoadHomeFoRegion.Location = new System.Drawing.Point(10, 154);
            this.chLoadHomeFoRegion.Name = "chLoadHomeFoRegion";
            this.chLoadHomeFoRegion.Properties.Caption = "Загрузка домов для региона";
            this.chLoadHomeFoRegion.Size = new System.Drawing.Size(177, 19);
            this.chLoadHomeFoRegion.TabIndex = 173;
            this.chLoadHomeFoRegion.CheckedChanged += new System.EventHandler(this.chLoadHomeFoRegion_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(12, 60);
            this.labelControl1.MaximumSize = new System.Drawing.Size(600, 26);
            this.labelControl1.MinimumSize = new System.Drawing.Size(450, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(480, 26);
            this.labelControl1.TabIndex = 174;
            this.labelControl1.Text = "Загрузка всех адресных объектов базы ФИАС (регион, город, нас. пункты, элементы планировочной структуры), кроме улиц. Загружаются для всех регионов.";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(12, 103);
            this.labelControl4.MaximumSize = new System.Drawing.Size(600, 50);
            this.labelControl4.MinimumSize = new System.Drawing.Size(450, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(480, 39);
            this.labelControl4.TabIndex = 176;
            this.labelControl4.Text = resources.GetString("labelControl4.Text");
            // 
            // chDelHouse
            // 
            this.chDelHouse.EditValue = true;
            this.chDelHouse.Location = new System.Drawing.Point(10, 179);
            this.chDelHouse.Name = "chDelHouse";
            this.chDelHouse.Properties.Caption = "Удалить записи домов перед загрузкой";
            this.chDelHouse.Size = new System.Drawing.Size(233, 19);
            this.chDelHouse.TabIndex = 177;
            // 
            // lbStatus
            // 
            this.lbStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.lbStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbStatus.Location = new System.Drawing.Point(12, 204);
            this.lbStatus.MaximumSize = new System.Drawing.Size(600, 26);
            this.lbStatus.MinimumSize = new System.Drawing.Size(450, 26);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(450, 26);
            this.lbStatus.TabIndex = 178;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(594, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 179;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ConvertFIASWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 276);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.chDelHouse);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chLoadHomeFoRegion);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cbRegions);
            this.Controls.Add(this.lblLoadHomesForRegion);
            this.Controls.Add(this.labelControlServicesGisGmp);
            this.Controls.Add(this.btnFiasHomes);
            this.Controls.Add(this.btnFiasFull);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.teKladr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvertFIASWinForm";
            this.Text = "Импорт ФИАС";
            ((System.ComponentModel.ISupportInitialize)(this.teKladr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Progress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chLoadHomeFoRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDelHouse.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
