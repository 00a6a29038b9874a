/*
 * Holds the maintenance button handlers of the backup options edit form, which run database upkeep
 * from the UI. Most handlers follow one pattern: show a marquee progress indicator, start a new
 * thread, run a stored procedure or SQL statement on a connection from
 * UnitOfWorkBase.BuildAdminConnectionString with no command timeout, then report success or the
 * full exception text. First-tab handlers report through HideProgressBarWithMessageFirstTab and
 * use marqueeProgressBarControl1 with layoutControlItem21/22. Second-tab handlers all share
 * pbcDataAdjustment, layoutControlItem56 and liDataAdjustment, and report through
 * HideProgressBarWithMessageSecondTab. Several procedures receive the current inspectorate, or SQL
 * NULL when Current.IsMain is set. The re-preparation handlers refuse to run when
 * DbInspectorateCode is zero and hand the work to ClearProgressWinForm.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.NSI.Controls;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class BackupOptionEditWinForm : FakeBackupOptionEditWinForm, IS.DaldeNia.UI.Common.ViewModels.IEditView
    {
        #region Lifecycle

        // Обработчик клика на кнопку пересчета статистики в первой вкладке
        void btnRefreshStatistics_Click(object sender, EventArgs e)
        {
            // The indicator is started and its layout items are shown before the thread starts.
            // The catch path below hides them again.
            marqueeProgressBarControl1.Properties.Stopped = false;
            layoutControlItem21.Visibility = LayoutVisibility.Always;
            layoutControlItem22.Visibility = LayoutVisibility.Always;
            // The work runs on its own thread so the form keeps handling messages while
            // sp_updatestats executes. Inside this lambda, controls are touched only through
            // Invoke or the helper.
            var thr = new System.Threading.Thread(() =>
            {
                try
                {
                // The connection string comes from BuildAdminConnectionString rather than the
                // UnitOfWork used elsewhere in this form, so the statement runs under that
                // connection's account.
                using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    sqlConnection.Open();
                    // CommandTimeout 0 makes ADO.NET wait without limit, so a long server-side run
                    // is not cut off at the default 30 seconds. ExecuteScalar is used only to
                    // execute the batch, and its result is discarded.
                    var sqlCommand = new SqlCommand("EXEC [dbo].[sp_updatestats]", sqlConnection) { CommandTimeout = 0 };
                    sqlCommand.ExecuteScalar();
                    sqlConnection.Close();
                }
                // This is reached only if opening the connection and executing the command did not
                // throw.
                HideProgressBarWithMessageFirstTab("Пересчет статистики успешно завершен");
                }
                catch (Exception exc)
                {
                    // The catch block runs on the worker thread, so stopping the marquee, hiding
                    // items 21/22 and showing the error are marshalled to the UI thread with
                    // Invoke.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        marqueeProgressBarControl1.Properties.Stopped = true;
                        layoutControlItem21.Visibility = LayoutVisibility.Never;
                        layoutControlItem22.Visibility = LayoutVisibility.Never;
                        MdiManager.ShowMessage("Ошибка при пересчете статистики.", exc);
                    }));
                }
            });
            thr.Start();
        }

        // Обработчик клика на кнопку очистки логов в первой вкладке
        void btnClearLogs_Click(object sender, EventArgs e)
        {
            // Nothing happens when no date is chosen, and the delete runs only after the user
            // answers Yes. The command runs synchronously on the UI thread, so the form is blocked
            // until spDeleteLogsToDate returns.
            if (LogsDate.EditValueWithTime != null)
                if (MdiManager.ShowMessage(string.Format("Вы действительно хотите удалить логи до выбранной даты?", LogsDate.EditValueWithTime),
                    "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    using (var u = new UnitOfWork(false))
                    {
                        // The chosen date is passed to ExecuteCommand as the argument for the {0}
                        // placeholder.
                        u.ExecuteCommand("exec dbo.spDeleteLogsToDate {0}", LogsDate.EditValueWithTime);
                    }
                }
        }

        #endregion

        #region Исправление перерегистрации марок

        // Обработчик клика на кнопку исправления перерегистрации марок во второй вкладке
        void btnFixReregistrationMarks_Click(object sender, EventArgs e)
        {
            // These three controls form the indicator shared by every second-tab handler. Refresh
            // repaints the form synchronously, so the indicator is visible before the worker
            // thread takes the database call.
            layoutControlItem56.Visibility = LayoutVisibility.Always;
            liDataAdjustment.Visibility = LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;
            this.Refresh();
            var thr = new System.Threading.Thread(() =>
            {
                try
                {
                using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    sqlConnection.Open();
                    // The procedure's @CurrentInspectorate_Id argument is bound to the ADO.NET
                    // parameter @InspectorateId, which is added on the next line.
                    var sqlCommand = new SqlCommand("EXEC [dbo].[spFixReregistrationMarks] @CurrentInspectorate_Id = @InspectorateId", sqlConnection) { CommandTimeout = 0 };
                    // When Current.IsMain is set, the procedure receives SQL NULL; otherwise it
                    // receives the current Inspectorate_Id. The cast to object gives both branches
                    // of the conditional a common type.
                    sqlCommand.Parameters.AddWithValue("@InspectorateId", Current.IsMain ? (object)DBNull.Value : Current.Inspectorate_Id);
                    sqlCommand.ExecuteScalar();
                    sqlConnection.Close();
                }
                HideProgressBarWithMessageSecondTab("Исправление перерегистрации марок успешно завершено");
                }
                catch (Exception exc)
                {
                    // A failure goes through the same helper as success, carrying the text from
                    // ExceptionHelper.GetFullMessage instead of the success message.
                    HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                }
            });
            thr.Start();
        }

        #endregion
        #region Исправление групп наименований ТО

        // Обработчик клика на кнопку исправления групп наименований ТО во второй вкладке
        void btnFixCarNameGroups_Click(object sender, EventArgs e)
        {
            // This repeats the data-adjustment pattern; only the procedure, its argument name
            // @Inspectorate_Id and the message differ.
            layoutControlItem56.Visibility = LayoutVisibility.Always;
            liDataAdjustment.Visibility = LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;
            this.Refresh();
            var thr = new System.Threading.Thread(() =>
            {
                try
                {
                using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    sqlConnection.Open();
                    var sqlCommand = new SqlCommand("EXEC [dbo].[spFixCarNameGroups] @Inspectorate_Id = @InspectorateId", sqlConnection) { CommandTimeout = 0 };
                    // The rule is the same as for the reregistration fix: NULL for the main
                    // database, otherwise the current inspectorate.
                    sqlCommand.Parameters.AddWithValue("@InspectorateId", Current.IsMain ? (object)DBNull.Value : Current.Inspectorate_Id);
                    sqlCommand.ExecuteScalar();
                    sqlConnection.Close();
                }
                HideProgressBarWithMessageSecondTab("Исправление групп наименований ТО успешно завершено");
                }
                catch (Exception exc)
                {
                    HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                }
            });
            thr.Start();
        }

        #endregion

        #region Актуализация машин

        // Обработчик клика на кнопку актуализации машин во второй вкладке
        void btnRefreshCarActualDocuments_Click(object sender, EventArgs e)
        {
            // spFillCarSetSpecialDocuments is called with no arguments, so no inspectorate filter
            // is passed.
            layoutControlItem56.Visibility = LayoutVisibility.Always;
            liDataAdjustment.Visibility = LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;
            this.Refresh();
            var thr = new System.Threading.Thread(() =>
            {
                try
                {
                using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    sqlConnection.Open();
                    var sqlCommand = new SqlCommand("EXEC [dbo].[spFillCarSetSpecialDocuments]", sqlConnection) { CommandTimeout = 0 };
                    sqlCommand.ExecuteScalar();
                    sqlConnection.Close();
                }
                HideProgressBarWithMessageSecondTab("Актуализация машин успешно завершена");
                }
                catch (Exception exc)
                {
                    HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                }
            });
            thr.Start();
        }

        #endregion

        #region Заполнение двигателей

        // Обработчик клика на кнопку заполнения двигателей во второй вкладке
        void btnFillEngines_Click(object sender, EventArgs e)
        {
            // This follows the same pattern as the car refresh and calls spFillCarEngineNames with
            // no arguments.
            layoutControlItem56.Visibility = LayoutVisibility.Always;
            liDataAdjustment.Visibility = LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;
            this.Refresh();
            var thr = new System.Threading.Thread(() =>
            {
                try
                {
                using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    sqlConnection.Open();
                    var sqlCommand = new SqlCommand("EXEC [dbo].[spFillCarEngineNames]", sqlConnection) { CommandTimeout = 0 };
                    sqlCommand.ExecuteScalar();
                    sqlConnection.Close();
                }
                HideProgressBarWithMessageSecondTab("Заполнение двигателей успешно завершено");
                }
                catch (Exception exc)
                {
                    HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                }
            });
            thr.Start();
        }

        #endregion

        #region Исправление платежей

        // Обработчик клика на кнопку исправления платежей во второй вкладке
        void btnDeletePaidAction65_Click(object sender, EventArgs e)
        {
            // This follows the same pattern and calls spDeletePaidActions65 with no arguments.
            layoutControlItem56.Visibility = LayoutVisibility.Always;
            liDataAdjustment.Visibility = LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;
            this.Refresh();
            var thr = new System.Threading.Thread(() =>
            {
                try
                {
                using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString()))
                {
                    sqlConnection.Open();
                    var sqlCommand = new SqlCommand("EXEC [dbo].[spDeletePaidActions65]", sqlConnection) { CommandTimeout = 0 };
                    sqlCommand.ExecuteScalar();
                    sqlConnection.Close();
                }
                HideProgressBarWithMessageSecondTab("Исправление платежей успешно завершено");
                }
                catch (Exception exc)
                {
                    HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                }
            });
            thr.Start();
        }

        #endregion

        # region Очистка для замены эталона

        void btnClearSMEV_Click(object sender, EventArgs e)
        {
            layoutControlItem56.Visibility = LayoutVisibility.Always;
            liDataAdjustment.Visibility = LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;
            this.Refresh();
            var thr = new System.Threading.Thread(() =>
            {
                this.pbcDataAdjustment.Invoke(new MethodInvoker(() =>
                                                                pbcDataAdjustment.Properties.Stopped = true));
                this.Invoke(new MethodInvoker(() => { 
                                                  layoutControlItem56.Visibility = LayoutVisibility.Never;
                                                  liDataAdjustment.Visibility = LayoutVisibility.Never; 
                                              }));
            });
            thr.Start();
        }

        #endregion

        void btnClearFull_Click(object sender, EventArgs e) {
            // A database with DbInspectorateCode 0 is refused with a warning, and no confirmation
            // is shown.
            if (Current.DbInspectorateCode == 0)
                MdiManager.ShowMessage("Выполнять подготовку областной базы запрещено!", "Внимание!", MessageBoxButton.OK,
                            MessageBoxImage.Warning);
            else {
                // There are two gates. The user must answer Yes, and then
                // ClearProgressWinForm.Execute runs with argument 1. A false result shows the
                // retry message; a true result shows nothing further.
                if (
                    MdiManager.ShowMessage(
                        "Вы собираетесь провести повторную подготовку базы для СЖАТОГО режима обмена!" + Environment.NewLine +
                        "Все данные, полученные от других районов по ПОЛНОМУ режиму обмена, будут удалены!" +
                        Environment.NewLine + "Продолжить?", "Внимание", MessageBoxButton.YesNo,
                        MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    if (!new ClearProgressWinForm().Execute(1))
                        MdiManager.ShowMessage(
                            "Подготовка базы не удалась. Попробуйте провести подготовку базы повторно.", "Внимание",
                            MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        void btnClearOptimal_Click(object sender, EventArgs e) {
            // This has the same guard and flow as btnClearFull_Click, but the warning text differs
            // and Execute receives 2.
            if (Current.DbInspectorateCode == 0)
                MdiManager.ShowMessage("Выполнять подготовку областной базы запрещено!", "Внимание!", MessageBoxButton.OK,
                            MessageBoxImage.Warning);
            else {
                if (
                    MdiManager.ShowMessage(
                        "Вы собираетесь провести повторную подготовку базы для ПОЛНОГО режима обмена!" + Environment.NewLine +
                        "Все данные, полученные от других районов по СЖАТОМУ режиму обмена, будут удалены!" +
                        Environment.NewLine + "Продолжить?", "Внимание", MessageBoxButton.YesNo,
                        MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    if (!new ClearProgressWinForm().Execute(2))
                        MdiManager.ShowMessage(
                            "Подготовка базы не удалась. Попробуйте провести подготовку базы повторно.", "Внимание",
                            MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// It only shows a warning through ShowMessage and performs no database work.
        /// </summary>
        void btnChangeSpecialDocumentState_Click(object sender, EventArgs e) {
            ShowMessage("Данная функция недоступна в текущей версии программы", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// The outer try covers only the UI-thread steps: showing the indicator and starting the
        /// thread. Failures inside the thread are handled by the lambda's own catch.
        /// </summary>
        void btnRepairPersonInUniversal_Click(object sender, EventArgs e) {
            try {

                // Both counters are captured by the lambda, then assigned and read on the worker
                // thread.
                int beforeCount = 0, afterCount = 0;

                layoutControlItem56.Visibility = LayoutVisibility.Always;
                liDataAdjustment.Visibility = LayoutVisibility.Always;
                pbcDataAdjustment.Properties.Stopped = false;
                this.Refresh();
                var thr = new System.Threading.Thread(() => {
                    try {
                    using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString())) {
                        sqlConnection.Open();
                        // This selects PersonSet rows whose Id starts with the text form of
                        // Inspectorate_Id and whose CreatedInspectorate_Id differs from it. The
                        // parameter is added as a string so it can be concatenated with '%'.
                        var sqlCommand = new SqlCommand("SELECT COUNT(*) FROM PersonSet WHERE Id LIKE @InspectorateId + '%' AND CreatedInspectorate_Id <> @InspectorateId", sqlConnection) { CommandTimeout = 0 };
                        sqlCommand.Parameters.AddWithValue("@InspectorateId", Current.Inspectorate_Id.ToString());
                        // COUNT(*) yields an int, so the cast of the scalar result holds.
                        beforeCount = (int)sqlCommand.ExecuteScalar();
                        // The UPDATE uses the same WHERE clause as the count, so it targets
                        // exactly the rows just counted.
                        var updateCommand = new SqlCommand("UPDATE PersonSet SET CreatedInspectorate_Id = @InspectorateId WHERE Id LIKE @InspectorateId + '%' AND CreatedInspectorate_Id <> @InspectorateId", sqlConnection) { CommandTimeout = 0 };
                        updateCommand.Parameters.AddWithValue("@InspectorateId", Current.Inspectorate_Id.ToString());
                        updateCommand.ExecuteScalar();
                        // The count command is executed again with its parameter still bound, so
                        // afterCount is the number of rows that still match after the update.
                        afterCount = (int)sqlCommand.ExecuteScalar();
                        sqlConnection.Close();
                    }
                    // For example, with beforeCount 7 and afterCount 0, the message reports 7
                    // found and 7 fixed. With beforeCount 0, the "no errors" text is shown instead
                    // and afterCount is not used.
                    if (beforeCount == 0) {
                        HideProgressBarWithMessageSecondTab(string.Format("Ошибок не найдено. Исправление универсальной инспекции не требуется."));
                    }
                    else {
                        HideProgressBarWithMessageSecondTab(string.Format("Исправление универсальной инспекции выполнено успешно." + Environment.NewLine + "Найдено ошибок: {0}" + Environment.NewLine + "Ошибок исправлено: {1}", beforeCount, beforeCount - afterCount));
                    }
                    }
                    catch (Exception exc) {
                        // A failure on the worker thread resets the shared indicator and shows the
                        // error, all through Invoke on the UI thread.
                        this.Invoke(new MethodInvoker(() => {
                            layoutControlItem56.Visibility = LayoutVisibility.Never;
                            liDataAdjustment.Visibility = LayoutVisibility.Never;
                            pbcDataAdjustment.Properties.Stopped = true;
                            MdiManager.ShowMessage("Ошибка при исправлении универсальной инспекции.", exc);
                        }));
                    }
                });
                thr.Start();
            }
            catch (Exception exc) {
                // This path reports exceptions raised on the UI thread while preparing the
                // indicator or starting the thread. Exceptions from the database work do not reach
                // it.
                layoutControlItem56.Visibility = LayoutVisibility.Never;
                liDataAdjustment.Visibility = LayoutVisibility.Never;
                pbcDataAdjustment.Properties.Stopped = true;
                MdiManager.ShowMessage("Ошибка при исправлении универсальной инспекции.", exc);
            }
        }

        /// <summary>
        /// Unlike the other data fixes, this one works through the UnitOfWork and DAOs instead of a
        /// stored procedure.
        /// </summary>
        void btnFillCategory_Click(object sender, EventArgs e) {
            layoutControlItem56.Visibility = LayoutVisibility.Always;
            liDataAdjustment.Visibility = LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;
            this.Refresh();
            var thr = new System.Threading.Thread(() => {
                try {
                using (var uow = new UnitOfWork(false)) {
                    // This loads every CarOperation with no Category whose mark group is not
                    // MarkGroupConsts.Trailer. The Include calls bring the mark chain, operation
                    // type and inspector in the same query.
                    var carOperations = uow.DbSet<CarOperation>()
                        .Where(x => x.Category == null && x.Car.Mark.CarName.MarkGroup_Id != MarkGroupConsts.Trailer)
                        .Include(x => x.Car.Mark.CarName.MarkGroup)
                        .Include(x => x.OperationType)
                        .Include(x => x.Inspector)
                        .ToList();
                    CarOperationDAO carOperationDAO = new CarOperationDAO(uow);
                    CategoryDAO categoryDAO = new CategoryDAO(uow);
                    foreach (var carOperation in carOperations) {
                        // GetCategory returns a nullable id. Null leaves Category null; otherwise
                        // the entity is loaded through a CategoryDAO built on the same unit of
                        // work.
                        var categoryId = carOperationDAO.GetCategory(carOperation);
                        carOperation.Category = categoryId != null ? categoryDAO.GetById((long)categoryId) : null;
                    }
                    // One SaveChanges runs after the loop. If any iteration throws, it is never
                    // reached and the catch reports the error.
                    uow.SaveChanges();
                }
                HideProgressBarWithMessageSecondTab("Заполнение категорий успешно завершено");
                }
                catch (Exception exc) {
                    HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                }
            });
            thr.Start();
        }

        void btnFillPersonNameForCynodor_Click(object sender, EventArgs e) {
            layoutControlItem56.Visibility = LayoutVisibility.Always;
            liDataAdjustment.Visibility = LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;
            this.Refresh();
            var thr = new System.Threading.Thread(() => {
                try {
                using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString())) {
                    sqlConnection.Open();
                    var sqlCommand = new SqlCommand("EXEC [dbo].[spFillPersonNameForCynodor] @Inspectorate_Id=@InspectorateId", sqlConnection) { CommandTimeout = 0 };
                    sqlCommand.Parameters.AddWithValue("@InspectorateId", Current.IsMain ? (object)DBNull.Value : Current.Inspectorate_Id);
                    sqlCommand.ExecuteScalar();
                    sqlConnection.Close();
                }
                HideProgressBarWithMessageSecondTab("Заполнение наименований лиц для ФССП успешно завершено");
                }
                catch (Exception exc) {
                    HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                }
            });
            thr.Start();
            pbcDataAdjustment.Properties.Stopped = true;
            layoutControlItem56.Visibility = LayoutVisibility.Never;
            liDataAdjustment.Visibility = LayoutVisibility.Never;
            this.Refresh();
        }

        /// <summary>
        /// This follows the same pattern and calls spRemovePersonNameDoubleSpaces with the same
        /// NULL-or-current inspectorate argument.
        /// </summary>
        void btnRemovePersonNameDoubleSpaces_Click(object sender, EventArgs e) {
            layoutControlItem56.Visibility = LayoutVisibility.Always;
            liDataAdjustment.Visibility = LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;
            this.Refresh();
            var thr = new System.Threading.Thread(() => {
                try {
                using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString())) {
                    sqlConnection.Open();
                    var sqlCommand = new SqlCommand("EXEC [dbo].[spRemovePersonNameDoubleSpaces] @Inspectorate_Id=@InspectorateId", sqlConnection) { CommandTimeout = 0 };
                    sqlCommand.Parameters.AddWithValue("@InspectorateId", Current.IsMain ? (object)DBNull.Value : Current.Inspectorate_Id);
                    sqlCommand.ExecuteScalar();
                    sqlConnection.Close();
                }
                HideProgressBarWithMessageSecondTab("Удаление лишних пробелов из наименований лиц успешно завершено");
                }
                catch (Exception exc) {
                    HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                }
            });
            thr.Start();
        }

        /// <summary>
        /// The count runs synchronously on the UI thread before confirmation, so the user sees how
        /// many payments will be affected.
        /// </summary>
        void btnClosePaymentsByYear_Click(object sender, EventArgs e) {
            var count = 0;
            using (var u = new UnitOfWork(false)) {
                // {0} is the year from spinEdit2 and {1} is Inspectorate_Id, matching the order of
                // the arguments. IsNull(IsClosed, 0) = 0 treats NULL as open. FirstOrDefault
                // yields 0 if no row comes back.
                count = u.ExecuteQuery<int>("SELECT Count(*) FROM dbo.PaymentDocumentSet WHERE Inspectorate_Id = {1} AND IsNull(IsClosed, 0) = 0 AND Year(PaymentDate) = {0}", spinEdit2.Value, Current.Inspectorate_Id).FirstOrDefault();
            }
            // The message shows the count and year, for example "close 40 payments". Answering No
            // leaves everything unchanged and shows no indicator.
            if (MdiManager.ShowMessage(string.Format("Вы собираетесь закрыть {0} платежей за {1} год." + Environment.NewLine + "Вы уверены, что хотите прододжить?", count, spinEdit2.Value), "Внимание", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes) {
                layoutControlItem56.Visibility = LayoutVisibility.Always;
                liDataAdjustment.Visibility = LayoutVisibility.Always;
                pbcDataAdjustment.Properties.Stopped = false;
                this.Refresh();
                var thr = new System.Threading.Thread(() => {
                    try {
                    using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString())) {
                        sqlConnection.Open();
                        // The UPDATE repeats the count's filter, so it closes the rows that were
                        // counted, plus or minus any rows that changed between the two statements.
                        var sqlCommand = new SqlCommand("UPDATE dbo.PaymentDocumentSet SET IsClosed = 1 WHERE Inspectorate_Id = @InspectorateId AND IsNull(IsClosed, 0) = 0 AND Year(PaymentDate) = @Year ", sqlConnection) { CommandTimeout = 0 };
                        sqlCommand.Parameters.AddWithValue("@Year", spinEdit2.Value);
                        sqlCommand.Parameters.AddWithValue("@InspectorateId", Current.Inspectorate_Id);
                        sqlCommand.ExecuteScalar();
                        sqlConnection.Close();
                    }
                    HideProgressBarWithMessageSecondTab("Закрытие платежей успешно завершено");
                    }
                    catch (Exception exc) {
                        HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                    }
                });
                thr.Start();
            }
        }

        /// <summary>
        /// An existing folder is opened through Process.Start. Otherwise the user is offered to
        /// create it; after creation it is not opened.
        /// </summary>
        void btnOpenFolder_Click(object sender, EventArgs e) {
            if (System.IO.Directory.Exists(_viewModel.Path))
                System.Diagnostics.Process.Start(_viewModel.Path);
            else {
                if (
                    MdiManager.ShowMessage(
                        string.Format("Папка {0}, установленная для резервных копии, не существует. Создать папку {0}?",
                                      _viewModel.Path), "", MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                    MessageBoxResult.Yes)
                    System.IO.Directory.CreateDirectory(_viewModel.Path);
            }
        }

        /// <summary>
        /// This follows the same pattern and calls spFillPersonSet with no arguments.
        /// </summary>
        void btnRefreshPerson_Click(object sender, EventArgs e) {
            layoutControlItem56.Visibility = LayoutVisibility.Always;
            liDataAdjustment.Visibility = LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;
            this.Refresh();
            var thr = new System.Threading.Thread(() => {
                try {
                using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString())) {
                    sqlConnection.Open();
                    // string.Format has no arguments here, so the command text passes through
                    // unchanged.
                    var sqlCommand = new SqlCommand(string.Format("EXEC [dbo].[spFillPersonSet]"), sqlConnection) { CommandTimeout = 0 };
                    sqlCommand.ExecuteScalar();
                    sqlConnection.Close();
                }
                HideProgressBarWithMessageSecondTab("Актуализация лиц успешно завершена");
                }
                catch (Exception exc) {
                    HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                }
            });
            thr.Start();
        }

        /// <summary>
        /// This follows the same pattern and calls spFillOperationSetAll with no arguments.
        /// </summary>
        void btnRefreshOperations_Click(object sender, EventArgs e) {
            layoutControlItem56.Visibility = LayoutVisibility.Always;
            liDataAdjustment.Visibility = LayoutVisibility.Always;
            pbcDataAdjustment.Properties.Stopped = false;
            this.Refresh();
            var thr = new System.Threading.Thread(() => {
                try {
                using (var sqlConnection = new SqlConnection(UnitOfWorkBase.BuildAdminConnectionString())) {
                    sqlConnection.Open();
                    var sqlCommand = new SqlCommand(string.Format("EXEC [dbo].[spFillOperationSetAll]"), sqlConnection) { CommandTimeout = 0 };
                    sqlCommand.ExecuteScalar();
                    sqlConnection.Close();
                }
                HideProgressBarWithMessageSecondTab("Актуализация операций успешно завершена");
                }
                catch (Exception exc) {
                    HideProgressBarWithMessageSecondTab(ExceptionHelper.GetFullMessage(exc));
                }
            });
            thr.Start();
        }

        /// <summary>
        /// This is the standard designer dispose. It releases the components container only on
        /// explicit disposal, then lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
