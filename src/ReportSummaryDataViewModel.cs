/*
 * Lets an administrator maintain report templates and, in two nested models sharing one view, the
 * report registers and inspectorate reports created from them. The outer model lists
 * ReportTemplate items, and its constructor builds both child models over the same view. It links
 * the register model's RefreshReportInspectorate event to the inspectorate model's Refresh, so a
 * report added from the register grid appears in the inspectorate grid. Every model rebuilds its
 * toolbar from scratch and enables commands from rights codes, most of them also needing
 * Current.Inspector.IsAdministrator. Edit and delete first ask Client whether dependent records
 * exist and stop with a message if they do. Printing downloads a template into memory, writes it
 * to a dated temp folder and hands that path to ReportsBlankExcelManager.
 */
#region Using

using System;
using System.IO;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.Views;
using IS.DaldeNia.Platform.Core.Data;

#endregion

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Top-level model for the ReportTemplate grid; it also owns the register and inspectorate
    /// child models shown in the same IReportDataView.
    /// </summary>
    public class ReportSummaryDataViewModel : AbstractDataViewModel<ReportTemplate, ReportTemplateDAO, IReportDataView>
    {
        /// <summary>
        /// Child model for ReportRegister rows, built in the constructor over the parent's view and
        /// execute type.
        /// </summary>
        public ReportRegisterDataViewModel ChildReportRegisterDataViewModel { get; set; }
        public ReportInspectorateDataViewModel ChildReportInspectorateDataViewModel { get; set; }

        /// <summary>
        /// Both children get the same executeType and view as the parent. The event link is made to
        /// the inspectorate instance created here, so a model assigned later through the public
        /// setter is not wired to RefreshReportInspectorate.
        /// </summary>
        public ReportSummaryDataViewModel(DataFormExecuteType executeType, IReportDataView view)
            : base(executeType, view)
        {
            ChildReportRegisterDataViewModel = new ReportRegisterDataViewModel(executeType, view);
            ChildReportInspectorateDataViewModel = new ReportInspectorateDataViewModel(executeType, view);
            // The child models must exist before this line because the handler is bound to a
            // method on the inspectorate instance.
            ChildReportRegisterDataViewModel.RefreshReportInspectorate += ChildReportInspectorateDataViewModel.Refresh;

        }

        /// <summary>
        /// Clearing Bars first means a repeated call replaces the bar instead of adding a second
        /// one.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            var mb = new BarModel();
            Bars.Add(mb);

            mb.Commands.Add(AddCommand);
            mb.Commands.Add(EditCommand);
            mb.Commands.Add(DeleteCommand);
            mb.Commands.Add(ShowCommand);

            mb.Commands.Add(RefreshCommand);
        }

        #region Команды производящие различные действия

        /// <summary>
        /// The command is enabled only when the user has the "IN" right and is an administrator.
        /// withCaption only decides whether Caption is set; the glyphs are the same in both
        /// branches.
        /// </summary>
        protected override MyCommand CreateAddCommand(Action action, bool withCaption)
        {
            if (withCaption)
            {
                return new MyCommand(action, UserHasRights("IN") && Current.Inspector.IsAdministrator)
                {
                    Caption = AddCaption,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
                };
            }
            return new MyCommand(action, UserHasRights("IN") && Current.Inspector.IsAdministrator)
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };
        }

        /// <summary>
        /// Same pattern as CreateAddCommand, but gated on the "DL" right plus administrator, with
        /// delete glyphs.
        /// </summary>
        protected override MyCommand CreateDeleteCommand(Action action, bool withCaption)
        {
            if (withCaption)
            {
                return new MyCommand(action, UserHasRights("DL") && Current.Inspector.IsAdministrator)
                {
                    Caption = DeleteCaption,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
                };
            }
            return new MyCommand(action, UserHasRights("DL") && Current.Inspector.IsAdministrator)
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
            };
        }

        /// <summary>
        /// Same pattern again, gated on the "UP" right plus administrator, with replace glyphs.
        /// </summary>
        protected override MyCommand CreateEditCommand(Action action, bool withCaption)
        {
            if (withCaption)
            {
                return new MyCommand(action, UserHasRights("UP") && Current.Inspector.IsAdministrator)
                {
                    Caption = EditCaption,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
                };
            }
            return new MyCommand(action, UserHasRights("UP") && Current.Inspector.IsAdministrator)
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
            };
        }

        /// <summary>
        /// With no selection nothing happens. If Client.GetReportRegisterState returns true for the
        /// template id, an information message is shown and the base edit never runs.
        /// </summary>
        protected override void EditWithCheck()
        {
            if (SelectedItem == null)
                return;

            if (Client.GetReportRegisterState(SelectedItem.Id))
            {
                _view.ShowMessage("Редактирование данного шаблона отчета запрещено, т.к. по нему имеются отчеты с активным статусом 'Отчет сдан'",
                                  MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            base.EditWithCheck();
        }

        /// <summary>
        /// Delete is refused whenever Client.GetReportRegister reports any register for this
        /// template. Edit is only refused by a separate state check, so a template may be editable
        /// yet not deletable.
        /// </summary>
        protected override void AskAndDeleteWithCheck()
        {
            if (SelectedItem == null)
                return;

            if (Client.GetReportRegister(SelectedItem.Id))
            {
                _view.ShowMessage("Удаление данного шаблона отчета запрещено, т.к. по нему имеются отчеты",
                                  MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            base.AskAndDeleteWithCheck();
        }
        #endregion

        #region Вложеннные модели

        /// <summary>
        /// Model for ReportRegister rows under the selected template; from here inspectorate
        /// reports are created and consolidated reports are printed.
        /// </summary>
        public class ReportRegisterDataViewModel : AbstractDataViewModel<ReportRegister, ReportRegisterDAO, IReportDataView>
        {
            #region Вложенные команды

            /// <summary>
            /// Группа команд по печати отчетов
            /// </summary>
            private MyGroupCommand PrintReports = new MyGroupCommand
            {
                Caption = "Печать отчетов",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png"),
            };

            /// <summary>
            /// Добавить отчет инспекции
            /// </summary>
            private MyCommand AddReportInspectorateCommand
            {
                // A new command is built on every read, so the rights check runs again each time.
                // It checks the "IN" right on the ReportInspectorate table through
                // Current.UserHasRights, without the administrator condition.
                get
                {
                    return new MyCommand(AddReportInspectorate, 
                    Current.UserHasRights(_context.GetTableName<ReportInspectorate>(), "IN"))
                    {
                        Caption = "Добавить отчет инспекции",
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/note_new.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/note_new_16.png")
                    };
                }
            }

            /// <summary>
            /// сводный отчет
            /// </summary>
            private MyParentCommand PrintConsolidatedReportCommand
            {
                // Built fresh on each read; enabled only for an administrator with the "IN" right,
                // and runs PrintConsolidatedReport.
                get
                {
                    return new MyParentCommand(MyParentCommandType.Business,
                                               PrintConsolidatedReport,
                                               UserHasRights("IN") &&
                                               Current.Inspector.IsAdministrator)
                               {
                                   Caption = "Печать сводного отчета"
                               };
                }
            }

            /// <summary>
            /// сводный отчет в разрезе
            /// </summary>
            private MyParentCommand PrintConsolidatedInspectorateReportCommand
            {
                // Same gating as the consolidated command, but runs
                // PrintConsolidatedInspectorateReport.
                get
                {
                    return new MyParentCommand(MyParentCommandType.Business,
                                               PrintConsolidatedInspectorateReport,
                                               UserHasRights("IN") &&
                                               Current.Inspector.IsAdministrator)
                               {
                                   Caption = "Печать сводного отчета в разрезе инспекций"
                               };
                }
            }

            #endregion

            public ReportRegisterDataViewModel(DataFormExecuteType executeType, IReportDataView view)
                : base(executeType, view)
            {
            }

            #region Создание панелей команд
            /// <summary>
            /// Builds a single bar of standard commands plus the add-inspectorate command and the
            /// print group.
            /// </summary>
            protected override void CreateToolBar()
            {
                Bars.Clear();
                var mb = new BarModel();
                Bars.Add(mb);

                mb.Commands.Add(AddCommand);
                mb.Commands.Add(EditCommand);
                mb.Commands.Add(DeleteCommand);

                mb.Commands.Add(AddReportInspectorateCommand);

                // PrintReports is a field, so these two children go into the same group object,
                // which is then placed on the bar as one item.
                PrintReports.Commands.Add(PrintConsolidatedReportCommand);
                PrintReports.Commands.Add(PrintConsolidatedInspectorateReportCommand);

                mb.Commands.Add(PrintReports);

                mb.Commands.Add(ShowCommand);

                mb.Commands.Add(RefreshCommand);
            }

            /// <summary>
            /// Enabled only for an administrator with the "IN" right; withCaption adds just the
            /// caption.
            /// </summary>
            protected override MyCommand CreateAddCommand(Action action, bool withCaption)
            {
                if (withCaption)
                {
                    return new MyCommand(action, UserHasRights("IN") && Current.Inspector.IsAdministrator)
                    {
                        Caption = AddCaption,
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
                    };
                }
                return new MyCommand(action, UserHasRights("IN") && Current.Inspector.IsAdministrator)
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
                };
            }

            /// <summary>
            /// Enabled only for an administrator with the "DL" right.
            /// </summary>
            protected override MyCommand CreateDeleteCommand(Action action, bool withCaption)
            {
                if (withCaption)
                {
                    return new MyCommand(action, UserHasRights("DL") && Current.Inspector.IsAdministrator)
                    {
                        Caption = DeleteCaption,
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
                    };
                }
                return new MyCommand(action, UserHasRights("DL") && Current.Inspector.IsAdministrator)
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
                };
            }

            /// <summary>
            /// Enabled only for an administrator with the "UP" right.
            /// </summary>
            protected override MyCommand CreateEditCommand(Action action, bool withCaption)
            {
                if (withCaption)
                {
                    return new MyCommand(action, UserHasRights("UP") && Current.Inspector.IsAdministrator)
                    {
                        Caption = EditCaption,
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
                    };
                }
                return new MyCommand(action, UserHasRights("UP") && Current.Inspector.IsAdministrator)
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
                };
            }

            #endregion

            #region Обработчики событий

            /// <summary>
            /// After the base add finishes, the view reloads the inspectorate list so it matches
            /// the new register state.
            /// </summary>
            protected override void Add()
            {
                base.Add();
                _view.RefreshReportInspectorateCollection();
            }

            /// <summary>
            /// Deletion is blocked while Client.GetReportInspectorate says inspectorate reports
            /// exist for this register.
            /// </summary>
            protected override void AskAndDeleteWithCheck()
            {
                if (SelectedItem == null)
                    return;

                if (Client.GetReportInspectorate(SelectedItem.Id))
                {
                    _view.ShowMessage("Удаление данного отчета запрещено, т.к. по нему имеются отчеты инспекций",
                                      MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                base.AskAndDeleteWithCheck();
                // Runs after the base delete returns, whatever the outcome, so the inspectorate
                // grid is reloaded.
                _view.RefreshReportInspectorateCollection();
            }

            /// <summary>
            /// Создание отчетов инспекции
            /// </summary>
            private void AddReportInspectorate()
            {
                // Checks run in order, and the first failing one shows a message and returns: no
                // existing report for the current inspectorate, access granted, end date not
                // passed, and register not delivered. If all pass, the add form opens with
                // RefreshReportInspectorate as its after-execute callback and the register id,
                // template id, name and BeginDate.Value. It throws if BeginDate is null.
                if (SelectedItem == null)
                    return;

                // One report per inspectorate per register: a second add for the same
                // Current.Inspectorate_Id is refused here.
                if (Client.GetReportInspectorateExist(SelectedItem.Id, Current.Inspectorate_Id))
                {
                    _view.ShowMessage("Отчет для данной инспекции уже создан",
                                  MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                // SingleOrDefault returns null when the current inspectorate has no access entry,
                // which means no access. It throws if that inspectorate appears twice in the list.
                if (Client.GetInspectoratesWithAcess(SelectedItem.Id).Where(x => x.Inspectorate_Id == Current.Inspectorate_Id).SingleOrDefault() == null)
                {
                    _view.ShowMessage("У данной инспекции отсутсвует право доступа к данному отчету",
                                  MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                // The comparison includes the time of day. An end date stored at midnight is
                // already earlier than DateTime.Now on the morning of that same day, so creation
                // is refused then.
                if (SelectedItem.ReportEndDate < DateTime.Now)
                {
                    _view.ShowMessage("Создание отчетов инспекции по данному отчету запрещено, т.к. истек период предоставления отчета",
                                  MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                // A delivered register accepts no new inspectorate reports even before its end
                // date.
                if (SelectedItem.ReportDelivered)
                {
                    _view.ShowMessage("Создание отчетов инспекции по данному отчету запрещено, т.к. он имеет активный статус 'Отчет сдан'",
                                  MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                
                ((IDataView<ReportInspectorate>)_view).EditForm.Execute(ExecuteType.Add, null, RefreshReportInspectorate, SelectedItem.Id,
                SelectedItem.ReportTemplate_Id, SelectedItem.Name, SelectedItem.BeginDate.Value);
            }

            /// <summary>
            /// Passed as the callback of the add form; the parent subscribes the inspectorate
            /// model's Refresh to it.
            /// </summary>
            public event AfterExecuteAction<ReportInspectorate> RefreshReportInspectorate;

            /// <summary>
            /// Формирование документа: сводного отчета
            /// </summary>
            private void PrintConsolidatedReport()
            {
                // Uses template type 1. ReportTemplate_Id.Value and BeginDate.Value throw if
                // either is null. Arguments are evaluated left to right, so both data queries run
                // before the template is downloaded, and a null path from a failed download is
                // still passed on.
                if (SelectedItem != null)
                {
                    ReportsBlankExcelManager.PrintConsolidatedReport(Client.GetInspectorateExcels(SelectedItem.Id), 
                        Client.GetReportInspectorateExcelsSum(SelectedItem.ReportTemplate_Id.Value, SelectedItem.BeginDate.Value), 
                        GetReportTemplatePath(1));
                }
            }

            /// <summary>
            /// Формирование документа: сводного отчета в разрезе инспекций
            /// </summary>
            private void PrintConsolidatedInspectorateReport()
            {
                // Same data sources as the consolidated report, but with template type 2 and the
                // per-inspectorate layout.
                if (SelectedItem != null)
                {
                    ReportsBlankExcelManager.PrintConsolidatedInspectorateReport(Client.GetInspectorateExcels(SelectedItem.Id),
                        Client.GetReportInspectorateExcelsSum(SelectedItem.ReportTemplate_Id.Value, SelectedItem.BeginDate.Value),
                        GetReportTemplatePath(2));
                }
            }

            /// <summary>
            /// Client writes the template file of the given type into the stream and returns its
            /// extension. On failure it returns false and fileName carries the text shown as the
            /// error message, and the method returns null.
            /// </summary>
            private string GetReportTemplatePath(int templateType)
            {
                string fileName;
                string extension;
                var stream = new MemoryStream();
                if (!Client.GetReportTemplatePath(SelectedItem.ReportTemplate_Id, templateType, stream, out fileName, out extension))
                {
                    _view.ShowMessage(fileName, "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                    stream.Close();
                    return null;
                }

                // Files go under <AppData>\Temp\Print\yyyy\MM\dd, one folder per day, created on
                // demand.
                var printFolder = AdministrationDAO.GetAppDataFolder() + "\\Temp\\Print";
                var path = string.Format("{0}\\{1:yyyy}\\{1:MM}\\{1:dd}", printFolder, DateTime.Now);

                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                // A new Guid in the name keeps two prints in the same day from overwriting each
                // other; the extension comes from Client.
                path += "\\template" + Guid.NewGuid() + extension;

                using (var file = new FileStream(path, FileMode.Create))
                {
                    // After Client writes, the stream position is at its end; without rewinding,
                    // Read would return zero bytes and the file would be empty.
                    stream.Position = 0;
                    var bytes = new Byte[stream.Length];
                    stream.Read(bytes, 0, bytes.Length);
                    file.Write(bytes, 0, bytes.Length);
                }

                // Released on both the success and the failure path.
                stream.Close();

                return path;
            }

            #endregion
        }

        /// <summary>
        /// Model for ReportInspectorate rows of the selected register; new rows come from the
        /// register model, not from here.
        /// </summary>
        public class ReportInspectorateDataViewModel : AbstractDataViewModel<ReportInspectorate, ReportInspectorateDAO, IReportDataView>
        {
            public ReportInspectorateDataViewModel(DataFormExecuteType executeType, IReportDataView view)
                : base(executeType, view)
            {
            }

            #region Вложенные команды
            /// <summary>
            /// Печать отчета
            /// </summary>
            private MyCommand PrintReportCommand
            {
                // Enabled by the "IN" right alone; no administrator condition, unlike the register
                // print commands.
                get
                {
                    return new MyCommand(PrintReport, UserHasRights("IN"))
                    {
                        Caption = "Печать отчета инспекции",
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
                    };
                }
            }

            #endregion

            #region Создание панелей команд

            /// <summary>
            /// There is no Add command on this bar, because inspectorate reports are created
            /// through the register model's AddReportInspectorate.
            /// </summary>
            protected override void CreateToolBar()
            {
                Bars.Clear();
                var mb = new BarModel();
                Bars.Add(mb);

                mb.Commands.Add(EditCommand);
                mb.Commands.Add(DeleteCommand);

                mb.Commands.Add(PrintReportCommand);

                mb.Commands.Add(ShowCommand);

                mb.Commands.Add(RefreshCommand);
            }

            #endregion

            #region Обработчики событий

            /// <summary>
            /// The delivered flag is read from the parent register, so ReportRegister must be set
            /// on the selected item. A delivered register blocks deletion of its inspectorate
            /// reports.
            /// </summary>
            protected override void AskAndDeleteWithCheck()
            {
                if (SelectedItem == null)
                    return;

                if (SelectedItem.ReportRegister.ReportDelivered)
                {
                    _view.ShowMessage("Удаление отчета запрещено, т.к. отчет имеет активный статус 'Отчет сдан'",
                                      MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                base.AskAndDeleteWithCheck();
            }

            /// <summary>
            /// The item is ignored, and the view reloads the whole inspectorate list instead of
            /// updating one row.
            /// </summary>
            protected override void RefreshCollection(ReportInspectorate item)
            {
                _view.RefreshReportInspectorateCollection();
            }

            /// <summary>
            /// Формирование документа: отчета
            /// </summary>
            private void PrintReport()
            {
                // Prints with template type 1 and sums filtered by inspectorate, template, this
                // report's id, the constant 1 and the register's BeginDate. Every Value access
                // throws if its nullable is empty.
                if (SelectedItem != null)
                {
                    ReportsBlankExcelManager.PrintInspectorateReport(
                        Client.GetReportInspectorateExcels(SelectedItem.Id),
                        Client.GetReportInspectorateExcelsSum(SelectedItem.Inspectorate_Id.Value,
                        SelectedItem.ReportRegister.ReportTemplate_Id.Value,
                        SelectedItem.Id, 1,
                        SelectedItem.ReportRegister.BeginDate.Value), GetReportTemplatePath(1));                    
                }
            }

            private string GetReportTemplatePath(int templateType)
            {
                // Unlike the register version, the template path comes from the stored file list
                // and the file is fetched by path with ReciveFile.
                var reportInspectorateClient = Client;

                // SingleOrDefault throws if the template has two files of that type. If there is
                // none, the path is null and ReciveFile gets null.
                var reportTemplateFileName = reportInspectorateClient.GetReportTemplateFiles(
                    SelectedItem.ReportRegister.ReportTemplate_Id.Value).Where(x => x.TemplateType == templateType)
                    .SingleOrDefault()?.FilePath;
                string fileName;
                var stream = new MemoryStream();
                // On false, fileName holds the message text to show, and the method returns null.
                if (!Client.ReciveFile(reportTemplateFileName, out fileName, stream))
                {
                    _view.ShowMessage(fileName, "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                    stream.Close();
                    return null;
                }

                // Same dated temp layout as the register model: <AppData>\Temp\Print\yyyy\MM\dd.
                var printFolder = AdministrationDAO.GetAppDataFolder() + "\\Temp\\Print";
                var path = string.Format("{0}\\{1:yyyy}\\{1:MM}\\{1:dd}", printFolder, DateTime.Now);

                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                // The extension is taken from the stored template path, not from the downloaded
                // file name.
                path += "\\template" + Guid.NewGuid() + Path.GetExtension(reportTemplateFileName);

                using (var file = new FileStream(path, FileMode.Create))
                {
                    // Rewind before copying; otherwise nothing would be read from the filled
                    // stream.
                    stream.Position = 0;
                    var bytes = new Byte[stream.Length];
                    stream.Read(bytes, 0, bytes.Length);
                    file.Write(bytes, 0, bytes.Length);
                }

                stream.Close();

                return path;
            }

            /// <summary>
            /// With an id, the list is replaced by that register's inspectorate reports and Refresh
            /// is called on it. With null it is only cleared, so an empty grid shows when no
            /// register is selected.
            /// </summary>
            public void RefreshCollectionByReportRegisterId(long? reportRegisterId)
            {
                if (reportRegisterId != null)
                {
                    DataCollection.Clear();
                    DataCollection.AddRange(Client.GetReportInspectorateByReportRegisterId(reportRegisterId.Value));
                    DataCollection.Refresh();
                }
                else
                    DataCollection.Clear();
            }

            /// <summary>
            /// Обновление данных в коллекции
            /// </summary>
            internal void Refresh(ReportInspectorate reportInspectorate)
            {
                // Matches the AfterExecuteAction<ReportInspectorate> signature so it can be
                // attached to the register model's event. It passes the saved item to
                // RefreshCollectionById.
                RefreshCollectionById(reportInspectorate);
            }
            #endregion
        }
        #endregion  
    }
}
