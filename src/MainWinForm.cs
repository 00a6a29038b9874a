/*
 * Builds the main MDI window: a wrapping menu strip in which each item opens one screen, either
 * through a form's Execute or by passing a window to MdiManager.Show. AddScreen wraps every
 * opening action, so an exception becomes an error box that names the screen. The constructor
 * registers this form as MdiManager.MainForm, the owner that the modal list forms pass to
 * ShowDialog. It also installs the callback that opens a person's card according to the person's
 * kind. The title reads Current.Inspector and Current.Inspectorate, so Program.SignIn must fill
 * both before this form is created.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.WinForms;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Главная форма программы: меню экранов модуля, окна экранов внутри формы
    /// </summary>
    public class MainWinForm : Form
    {
        public MainWinForm()
        {
            Text = "ИС: нормативно-справочная информация - " + Current.Inspector.Name + ", " + Current.Inspectorate.Name;
            // Lets the screens' windows be shown as MDI children inside this form.
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1200, 760);
            // The size set just above is the restored size, used only when the user leaves the
            // maximized state.
            WindowState = FormWindowState.Maximized;
            // Flow layout lets the top-level items wrap onto further rows when they do not fit the
            // width.
            var menu = new MenuStrip { LayoutStyle = ToolStripLayoutStyle.Flow };
            var references = new ToolStripMenuItem("Справочники");
            // For a list built on AbstractDataWinForm, Open with no callback is not a modal mode,
            // so Execute returns at once and the menu stays usable.
            AddScreen(references, "Виды действий", () => new ActionTypeDataWinForm().Execute(DataFormExecuteType.Open));
            AddScreen(references, "Аббревиатуры", () => new AbbreviationDataWinForm().Execute(DataFormExecuteType.Open));
            AddScreen(references, "Виды процентных скидок", () => new PercentDiscountTypeDataWinForm().Execute(DataFormExecuteType.Open));
            menu.Items.Add(references);
            var administration = new ToolStripMenuItem("Администрирование");
            AddScreen(administration, "Пользователи", () => new InspectorDataWinForm().Execute(DataFormExecuteType.Open));
            AddScreen(administration, "Инспекции", () => new InspectorateDataWinForm().Execute(DataFormExecuteType.Open));
            AddScreen(administration, "Активность пользователей", () => new InspectorActivityDataWinForm().Execute(DataFormExecuteType.Open));
            // Card screens get a null item and no callback, so nothing runs after the card closes.
            AddScreen(administration, "Настройки безопасности", () => new SecurityOptionsWinForm().Execute(ExecuteType.Edit, null));
            menu.Items.Add(administration);
            var service = new ToolStripMenuItem("Сервис");
            AddScreen(service, "Реквизиты и системные настройки", () => new RequisitesOptionEditWinForm().Execute(ExecuteType.Create, null));
            AddScreen(service, "Резервирование и обслуживание базы", () => new BackupOptionEditWinForm().Execute(ExecuteType.Update, null));
            AddScreen(service, "Импорт ФИАС", () => MdiManager.Show(new ConvertFIASWinForm()));
            AddScreen(service, "Импорт КЛАДР", () => MdiManager.Show(new ConvertKladrWinForm()));
            menu.Items.Add(service);
            var universalQueries = new ToolStripMenuItem("Универсальные запросы");
            AddScreen(universalQueries, "По машинам", () => MdiManager.Show(new UniversalQueryProcessor.UniversalQueryWinForm()));
            // Both owner queries share one form class and differ only in the TypeUniversalQuery
            // value passed to its constructor.
            AddScreen(universalQueries, "По владельцам", () => MdiManager.Show(new UniversalQueryProcessorPerson.UniversalQueryProcessorPersonWinForm(UniversalQueryProcessorPerson.TypeUniversalQuery.UniversalQueryByOwner)));
            AddScreen(universalQueries, "По владельцам из ФССП", () => MdiManager.Show(new UniversalQueryProcessorPerson.UniversalQueryProcessorPersonWinForm(UniversalQueryProcessorPerson.TypeUniversalQuery.UniversalQueryByOwnerFromCYNODOR)));
            AddScreen(universalQueries, "По владельцам, файл на владельца", () => MdiManager.Show(new UniversalQueryProcessorPersonSeparate.UniversalQueryProcessorPersonSeparateWinForm()));
            menu.Items.Add(universalQueries);
            var persons = new ToolStripMenuItem("Лица");
            AddScreen(persons, "Лица (владельцы)", () => new SelectedPersonDataWinForm().Execute(DataFormExecuteType.Open));
            // The identifier window is opened modally with this form as owner, and only after a
            // person was picked in SelectPerson.
            AddScreen(persons, "Идентификаторы ГИС ГМП лица", () => SelectPerson(person => new ShowPersonGISGMPIdentifierForm(person.Id).ShowDialog(this)));
            // The payment order and the receipt entries differ only in the trailing true or false;
            // the chosen person's Id goes in as a property.
            AddScreen(persons, "Платёжное поручение", () => SelectPerson(person => new PaymentDocumentPrintWinForm().Execute(ExecuteType.Create, null, null, person.Id, true)));
            AddScreen(persons, "Квитанция", () => SelectPerson(person => new PaymentDocumentPrintWinForm().Execute(ExecuteType.Create, null, null, person.Id, false)));
            AddScreen(persons, "Журнал QR-кодов", () => new QRCodeDataWinForm().Execute(DataFormExecuteType.Open));
            // Passed as a method group; cancelling its file dialog just returns, and errors such
            // as a failing database save surface through AddScreen.
            AddScreen(persons, "Импорт плательщиков из Excel", PersonImport.PayerImporter.ImportFromFile);
            menu.Items.Add(persons);
            var carReferences = new ToolStripMenuItem("Справочники машин");
            AddScreen(carReferences, "Марки", () => new MarkDataWinForm().Execute(DataFormExecuteType.Open));
            // Engine models open in EditReferenceBook mode rather than Open.
            AddScreen(carReferences, "Модели двигателей", () => new EngineModelDataWinForm().Execute(DataFormExecuteType.EditReferenceBook));
            AddScreen(carReferences, "Заводы-изготовители", () => new OriginFactoryDataWinForm().Execute(DataFormExecuteType.Open));
            menu.Items.Add(carReferences);
            var fssp = new ToolStripMenuItem("ФССП");
            AddScreen(fssp, "Запросы ФССП", () => new CYNODORRequestDataWinForm().Execute(DataFormExecuteType.Open));
            menu.Items.Add(fssp);
            var accidents = new ToolStripMenuItem("Происшествия");
            AddScreen(accidents, "Реестр ДТП и несчастных случаев", () => new RegisterAccidentDataWinForm().Execute(DataFormExecuteType.Open));
            menu.Items.Add(accidents);
            var exchange = new ToolStripMenuItem("Обмен");
            AddScreen(exchange, "Запросы в ФССП", () => new CYNODORService.RegisterCYNODORRequestServiceDataWinForm().Execute(DataFormExecuteType.Open));
            AddScreen(exchange, "Реестр передачи файлов", () => new RegisterMessageFileDataWinForm().Execute(DataFormExecuteType.Open));
            AddScreen(exchange, "Файлы квадрокоптера", () => new QuadcopterFileDataWinForm().Execute(DataFormExecuteType.Open));
            // This submenu is nested under Exchange, not shown at the top level.
            var usmt = new ToolStripMenuItem("Сведения для реестра УСМТ");
            AddScreen(usmt, "Ограничение регистрационных действий", () => new WinForms.USMT.USMTCarRestrictionAboutRegistrationEditWinForm().Execute(ExecuteType.Create, null));
            AddScreen(usmt, "Списанные и похищенные бланки", () => new WinForms.USMT.USMTWrittenOrStealingSpecialDocumentEditWinForm().Execute(ExecuteType.Create, null));
            AddScreen(usmt, "Недействительные документы", () => new WinForms.USMT.USMTUnavailableDocumentsEditWinForm().Execute(ExecuteType.Create, null));
            // The three exclusion entries reuse one card form and differ only by the trailing 1, 2
            // or 3 passed as a property.
            AddScreen(usmt, "Исключение ограничения из реестра", () => new WinForms.USMT.USMTExcludeDateFromTheRegistryEditWinForm().Execute(ExecuteType.Create, null, null, 1));
            AddScreen(usmt, "Исключение бланков из реестра", () => new WinForms.USMT.USMTExcludeDateFromTheRegistryEditWinForm().Execute(ExecuteType.Create, null, null, 2));
            AddScreen(usmt, "Исключение документов из реестра", () => new WinForms.USMT.USMTExcludeDateFromTheRegistryEditWinForm().Execute(ExecuteType.Create, null, null, 3));
            exchange.DropDownItems.Add(usmt);
            menu.Items.Add(exchange);
            var reports = new ToolStripMenuItem("Отчёты");
            AddScreen(reports, "Свод отчетов", () => new ReportSummaryDataWinForm().Execute(DataFormExecuteType.Open));
            AddScreen(reports, "Аналитические диаграммы", () => MdiManager.Show(new DiagrammsWinForm()));
            AddScreen(reports, "Журналы", () => MdiManager.Show(new LogsWinForm()));
            var statements = new ToolStripMenuItem("Бланки заявлений на ТО");
            // Builds four entries, two per group. Each iteration has its own personGroup variable,
            // so every lambda keeps its own value. For example, "физ." yields the template path
            // "Бланки\Заявление на проведение ТО для физ. лиц на одну машину.dot".
            foreach (var personGroup in new[] { "физ.", "юр." })
            {
                AddScreen(statements, "Для " + personGroup + " лиц на одну машину", () => Print.Checkup.PrintDeclarationInspectionCheckupPersonOneCarEmpty(@"Бланки\Заявление на проведение ТО для " + personGroup + " лиц на одну машину.dot"));
                AddScreen(statements, "Для " + personGroup + " лиц на группу машин", () => Print.Checkup.PrintDeclarationInspectionCheckupPersonGroupCarEmpty(@"Бланки\Заявление на проведение ТО для " + personGroup + " лиц на группу машин.dot"));
            }
            reports.DropDownItems.Add(statements);
            menu.Items.Add(reports);
            // Registers the strip as the form's main menu, which WinForms uses for keyboard
            // activation and for merging menus of MDI children.
            MainMenuStrip = menu;
            Controls.Add(menu);
            // Set before any menu item can be clicked, because modal forms use it as their owner.
            MdiManager.MainForm = this;
            // The kind of person alone picks the card. The new entity carries only the Id and is
            // opened in Show mode.
            ShowPersonCallback.CallbackEventHandler = (person, page) =>
            {
                if (person.IsPhysical)
                {
                    new PhysicalPersonEditWinForm().Execute(ExecuteType.Show, new PhysicalPerson { Id = person.Id });
                }
                else
                {
                    new JuridicalPersonEditWinForm().Execute(ExecuteType.Show, new JuridicalPerson { Id = person.Id });
                }
            };
        }

        /// <summary>
        /// Выбор лица из списка; action получает выбранное лицо
        /// </summary>
        private static void SelectPerson(AfterExecuteAction<PersonView> action)
        {
            // Select mode with a callback: for a list built on AbstractDataWinForm, action runs
            // only when a person was chosen, not when the dialog is cancelled.
            new SelectedPersonDataWinForm().Execute(DataFormExecuteType.Select, action);
        }

        /// <summary>
        /// Catches only exceptions thrown while open itself runs, including those from modal
        /// dialogs started inside it. Later exceptions from a non-modal window's own handlers reach
        /// Program's ThreadException handler instead.
        /// </summary>
        private void AddScreen(ToolStripMenuItem menu, string caption, Action open)
        {
            menu.DropDownItems.Add(caption, null, (sender, e) =>
            {
                try
                {
                    open();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, "Экран \"" + caption + "\" не открыт: " + ExceptionHelper.GetFullMessage(exception), "ИС", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });
        }
    }
}
