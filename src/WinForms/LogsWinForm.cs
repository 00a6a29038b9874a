/*
 * Shows audit logs in two tabs. The first tab lists logged tables from a database view and shows
 * them by Russian caption. Its button turns the chosen caption back into a bracketed table name
 * and reads that table's companion log table, optionally limited to a time window. It then
 * reshapes the generated grid columns. The second tab asks LogSelectDAO for data-access records
 * between two dates. The static TableNames map links both directions of the first tab:
 * RefreshCombobox turns names into captions and the click handler turns captions back into names,
 * so a caption edit affects both.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.WinForms;
using CommonData = System.Data;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public class LogsWinForm : AbstractWinForm
    {
        /// <summary>
        /// Accepts only a two-part bracketed name whose parts are word characters (letters, digits,
        /// underscore). For example "[dbo].[PersonSet_PhysicalPerson]" matches, while "[dbo].[A B]"
        /// or "dbo.CarSet" do not. RefreshDataGrid appends to the name before it is placed into
        /// SQL, so this shape check is what lets the name be concatenated there.
        /// </summary>
        private static readonly Regex SafeTableNameRegex = new Regex(@"^\[\w+\]\.\[\w+\]$");

        /// <summary>
        /// Holds the two binding sources created in InitializeComponent, so Dispose releases them
        /// through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// When checked, RefreshDataGrid filters log rows to the range between dtBeginDate and
        /// dtEndDate. When unchecked, the two dates are still passed but are ignored.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cbPeriod;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit dtEndDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit dtBeginDate;
        /// <summary>
        /// Items are captions, or raw table names where TableNames has no entry, never a mix for
        /// the same table. The text editor is disabled in the designer, so the selection always
        /// comes from this list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbTables;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Its columns are regenerated from each query result in RefreshDataGrid, so no columns are
        /// defined at design time.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl dataGridControlLogs;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView dataGridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcSelectLogs;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvSelectLogs;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefreshSelectLogs;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit dtSelectEndDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit dtSelectBeginDate;
        private System.Windows.Forms.BindingSource logSelectBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colReportName;
        private DevExpress.XtraGrid.Columns.GridColumn colConditionText;
        private DevExpress.XtraGrid.Columns.GridColumn colLogTime;
        /// <summary>
        /// Gives gcSelectLogs the LogSelectView schema at design time. btnRefreshSelectLogs_Click
        /// replaces the grid's data source with the DAO result.
        /// </summary>
        private System.Windows.Forms.BindingSource logSelectViewBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorName;

        /// <summary>
        /// Key is the bracketed table name as the log view reports it, value is the caption shown
        /// in cbTables. Lookups are exact string matches in both directions. Some captions contain
        /// literal double quotes, and those quotes are part of what the combo shows and what the
        /// reverse lookup must match.
        /// </summary>
        public static Dictionary<string, string> TableNames = new Dictionary<string, string>
        {
            { "[dbo].[PhotocopySet]", "Скан. копия документа"},
            { "[dbo].[AttractionInstallationPositionSet]", "Место установки аттракциона"},
            { "[dbo].[AttractionSupplierSet]", "Поставщик аттракциона" },
            { "[dbo].[QualificationSet]", "Квалификация персонала аттракциона"},
            { "[dbo].[TenantSet]", "Арендатор аттракциона"},
            { "[dbo].[OwnershipDocumentTypeSet]", "Вид документа на право собственности"},
            { "[dbo].[SubmittedDocumentTypeSet]", "Вид предъявленного документа"},
            { "[dbo].[SupplierSet]", "Поставщик"},
            { "[dbo].[InstitutionSet]", "Учебное заведение"},
            { "[dbo].[DeregistrationReasonSet]", "Причина снятия с учета ТС"},
            { "[dbo].[CarConstraintTypeSet]", "Вид ограничения ТС"},
            { "[dbo].[AggregateDocumentTypeSet]", "Вид документа на агрегат"},
            { "[dbo].[AttractionCertificateCenterSet]", "Сертификационный центр"},
            { "[dbo].[AttractionDocumentTypeSet]", "Тип документа-основания"},
            { "[dbo].[AttractionDeregistrationReasonSet]", "Причина снятия аттракциона"},
            { "[dbo].[ExaminationTypeSet]", "Вид проведения экспертизы"},
            { "[dbo].[ExaminationOpinionSet]", "Заключение экспертизы"},
            { "[dbo].[EducationDocumentTypeSet]", "Вид документа об обучении"},
            { "[dbo].[EngineModelSet]", "Модель двигателя"},
            { "[dbo].[AttractionOriginFactorySet]", "Завод-изготовитель аттракциона"},
            { "[dbo].[AttractionMarkSet]", "Марка аттракциона"},
            { "[dbo].[OKATOSet]", "ОКТМО"},
            { "[dbo].[LeasingCompanySet]", "Лизинговая компания"},
            { "[dbo].[MortgageCompanySet]", "Залогодержатель"},
            { "[dbo].[KBKSet]", "КБК"},
            { "[dbo].[InsuranceCompanySet]", "Страховая компания"},
            { "[dbo].[InspectorateSet]", "Инспекция"},
            { "[dbo].[InspectorSet]", "Инспектор"},
            { "[dbo].[SubtypeSet]", "Подвид спецпродукции"},
            { "[dbo].[TempRegistrationOwnerSet]", "Владелец временной регистрации"},
            { "[dbo].[SetOfParametersSet]", "Набор параметров"},
            { "[dbo].[StealingSet]", "Угон"},
            { "[dbo].[GibddDeprivationSet]", "Лишение по материалам Гибдд"},
            { "[dbo].[RegionOptionSet]", "Опция региона"},
            { "[dbo].[OriginFactorySet]", "Завод изготовитель"},
            { "[dbo].[PaidActionTypeSet]", "Вид оплаченного действия"},
            { "[dbo].[PersonSet]", "Лицо"},
            { "[dbo].[WriteOffActSet]", "Акт списания спецпродукции"},
            { "[dbo].[PersonSet_PhysicalPerson]", "Физическое лицо"},
            { "[dbo].[PersonSet_JuridicalPerson]", "Юридическое лицо"},
            { "[dbo].[PaymentDocumentSet]", "Платежный докумен"},
            { "[dbo].[InspectorateSpecialDocumentBlockSet]", "Накладная"},
            { "[dbo].[StealingSpecialDocumentSet]", "Хищение спецпродукции"},
            { "[dbo].[ViolationTemplateSet]", "Шаблон нарушения"},
            { "[dbo].[InspectorRoleSet]", "Группа инспекторов"},
            { "[dbo].[OperationSet]", "Операция"},
            { "[dbo].[CarNameSet]", "Наименование ТС"},
            { "[dbo].[CertificateSet]", "Сертификат"},
            { "[dbo].[AttractionCertificateSet]", "Сертификат аттракциона"},
            { "[dbo].[AttractionPersonalSet]", "Персонал аттракциона"},
            { "[dbo].[AttractionMarkOriginFactorySet]", "Завод-изготовитель марки аттракциона"},
            { "[dbo].[EstablishedTemplateSet]", "Шаблон установил"},
            { "[dbo].[EducationDocumentSet]", "Документ об образовании"},
            { "[dbo].[AttractionMarkOriginFactoryCertificateSet]", "Завод-изготовитель и сертификат марки аттракциона"},
            { "[dbo].[AttractionEducationSet]", "Обучение персонала аттракциона"},
            { "[dbo].[OperationSet_TimeResolutionIssueOperation]", "Операция выдачи временного разрешения" },
            { "[dbo].[OperationSet_MortgageOperation]", "Операция регистрации залога" },
            { "[dbo].[OperationSet_CommonCertificateOperation]", "Базовая операция выдачи удостоверения"},
            { "[dbo].[OperationSet_CheckupOperation]", "Операция технического осмотра"},
            { "[dbo].[MarkSet]", "Марка"},
            { "[dbo].[SubmittedDocumentSet]", "Предъявленный документ"},
            { "[dbo].[SpecialDocumentBlockSet]", "Блок спецпродукции"},
            { "[dbo].[RegionReceiptInvoiceWaybillSet]", "Накладная прихода на центральный склад"},
            { "[dbo].[InspectorateReceiptInvoiceWaybillSet]", "Накладная прихода в инспекцию"},
            { "[dbo].[OperationSet_TradingOrganizationIssueWaybill]", "Накладная выдачи в торгующую организацию"},
            { "[dbo].[TradingSpecialDocumentBlockSet]", "Блоки выдачи в торговую организацию"},
            { "[dbo].[PaymentDocumentSet_UnknownPayment]", "Неизвестный платеж"},
            { "[dbo].[PaymentDocumentSet_KnownPayment]", "Известный платеж"},
            { "[dbo].[PaidActionSet]", "Оплаченное действие"},
            { "[dbo].[WriteOffItemSet]", "Строка акта списания спецпродукции"},
            { "[dbo].[PaymentSet]", "Платеж"},
            { "[dbo].[SpecialDocumentSet]", "Спецпродукция"},
            { "[dbo].[MarkEngineModelSet]", "Модель двигателя марки"},
            { "[dbo].[MortgageRemovalSet]", "Снятие залога"},
            { "[dbo].[MarkOriginFactorySet]", "Завод-изготовитель марки"},
            { "[dbo].[OperationSet_CertificateIssueOperation]", "Операция выдачи удостоверения"},
            { "[dbo].[OperationSet_AdministrativeViolation]", "Административное правонарушение"},
            { "[dbo].[OperationSet_TempRegistrationOperation]", "Временная регистрация"},
            { "[dbo].[OperationSet_TempCertificateIssueOperation]", "Операция выдачи временного удостоверения"},
            { "[dbo].[AttractionSet]", "Аттракцион"},
            { "[dbo].[AdjustmentPaymentSet]", "Регулировка"},
            { "[dbo].[CommonCertificateOperationCategory]", "Категория базовой операции выдачи удостоверения"},
            { "[dbo].[CertificateIssueOperationEducationDocument]", "Операция выдачи Документа об образовании"},
            { "[dbo].[AdministrationViolationDecisionSet]", "Постановление по нарушению"},
            { "[dbo].[CategoryTimeResolutionIssueOperation]", "Категория операции выдачи временного разрешения"},
            { "[dbo].[AttractionConstraintSet]", "Ограничение аттракциона"},
            { "[dbo].[OperationSet_TransitIssuance]", "Операция выдачи знака Транзит"},
            { "[dbo].[OperationSpecialDocumentSet]", "Спецпродукция операции"},
            { "[dbo].[OperationSet_AttractionOperation]", "Регистрация аттракциона"},
            { "[dbo].[OperationSet_AttractionDeregistrationOperation]", "Снятие с учета аттракциона"},
            { "[dbo].[OperationSet_CheckupTempRegistrationCarOperation]", "Операция осмотра ТС на временном учете"},
            { "[dbo].[MarkOriginFactoryCertificateSet]", "Завод-изготовитель и сертификат марки"},
            { "[dbo].[TempRegistrationLeasingSet]", "Лизинг временной регистрации"},
            { "[dbo].[SpecialDocumentStateSet]", "Состояние спецпродукции"},
            { "[dbo].[OperationSet_CheckupRegisteredAttractionOperation]", "ТО аттракциона"},
            { "[dbo].[AttractionConstraintRemovalSet]", "Снятие ограничения аттракциона"},
            { "[dbo].[CarSet]", "Транспортное средство"},
            { "[dbo].[ExaminationSet]", "Экспертиза"},
            { "[dbo].[CarConstraintSet]", "Ограничение ТС"},
            { "[dbo].[LeasingSet]", "Лизинг"},
            { "[dbo].[OperationSet_CarOperation]", "Операция регистрации ТС"},
            { "[dbo].[OperationSet_CarDeregistrationOperation]", "Снятие с учета ТС"},
            { "[dbo].[OwnershipDocumentSet]", "Документ на право собственности"},
            { "[dbo].[OsagoSet]", "Полис ОСАГО"},
            { "[dbo].[OperationSet_CheckupRegisteredCarOperation]", "Операция технического осмотра ТС на учете"},
            { "[dbo].[LeasingRemovalSet]", "Снятие лизинга"},
            { "[dbo].[MortgagedCarSet]", "Заложенное ТС"},
            { "[dbo].[CarConstraintRemovalSet]", "Снятие ограничения ТС"},
            { "[dbo].[AggregateDocumentSet]", "Предъявленный документ на агрегат"},
            { "[dbo].[EducationDocumentCertificateIssueOperationSet]", "Документ об образовании в операции"},
            { "[dbo].[LogDeleteSet]", "Удаленные записи"},
            { "[dbo].[AttractionCheckupResultSet]", "Результат техосмотра аттракциона" },
            { "[dbo].[EPGUCarCheckupStatementSet]", "ЕПГУ. Техосмотр" },
            { "[dbo].[EPGUCarRegistrationStatementSet]", "ЕПГУ. Регистрация" },
            { "[dbo].[EPGUCertificateIssueStatementSet]", "ЕПГУ. Удостоверение" },
            { "[dbo].[EPGUEducationLicenseStatementSet]", "ЕПГУ. Выдача свидетельств обр. учр." },
            { "[dbo].[EPGUMortgageStatementSet]", "ЕПГУ. Залог" },
            { "[dbo].[EPGUStatementStatusSet]", "ЕПГУ. Статус" },
            { "[dbo].[EPGUTempCertificateIssueStatementSet]", "ЕПГУ. Временное удостоверение" },
            { "[dbo].[EPGUTimeResolutionIssueStatementSet]", "ЕПГУ. Временное разрешение" },
            { "[dbo].[EPGUEducationDocumentSet]", "ЕПГУ. Документ об образовании" },
            { "[dbo].[EPGUMortgagedCarSet]", "ЕПГУ. Машина в залоге" },
            { "[dbo].[EPGUCheckupCarSet]", "ЕПГУ. Машина в техосмотре" },
            { "[dbo].[EPGUOwnershipDocumentSet]", "ЕПГУ. Документ на право собственности" },
            { "[dbo].[EPGUStatementStatusNoteSet]", "ЕПГУ. Примечание статуса" },
            { "[dbo].[EPGUEducationInfoSet]", "ЕПГУ. Образовательное учреждение" },
            { "[dbo].[CertificateFinallySet]", "Заключение удостоверения" },
            { "[dbo].[OperationSet_AdministrativePrescription]", "Предписание" },
            { "[dbo].[OperationSet_Taxi]", "Выдача талона допуска такси" },
            { "[dbo].[EPGUInspectorateMappingSet]", "Соответствие инспекций ЕПГУ" },
            { "[dbo].[WorkOnLineSet]", "Работа на линии" },
            { "[dbo].[ExamSet]", "\"Протокол экзамена\"" },
            { "[dbo].[ExamineeSet]", "\"Экзаменуемый\"" },
            { "[dbo].[ExamineeExamSet]", "\"Запись прохождения экзамена\"" },
            { "[dbo].[ExamineeEducationDocumentSet]", "\"Докумен об обучении экзаменуемого\"" },
            { "[dbo].[InspectorateSyncSet]", "\"Дата получения областных данных в инспекции\"" },
            { "[dbo].[UTMLimitationByCYNODORSet]", "\"Ограничение УТМ по ФССП\"" },
            { "[dbo].[CheckupScheduleSet]", "\"Расписание проведения ТО\"" },
            { "[dbo].[EducationalInstitutionTypeSet]", "\"Тип образовательного учреждения\"" },
            { "[dbo].[EducationalInstitutionSet]", "\"Образовательное учреждение\"" },
            { "[dbo].[ArticleViolationsSet]", "\"Статья нарушения\"" },
            { "[dbo].[PercentDiscountTypeSet]", "\"Скидка на услугу\"" },
            { "[dbo].[RevisionFoundationSet]", "\"Основание регистрации проверки\"" },
            { "[dbo].[RevisionLawSet]", "\"Федеральный закон\"" },
            { "[dbo].[RevisionNotificationTypeSet]", "\"Способ уведомления\"" },
            { "[dbo].[RevisionPersonTypeSet]", "\"Тип лица\"" },
            { "[dbo].[RevisionPlanStateTypeSet]", "\"Состояние плана проверки\"" },
            { "[dbo].[RevisionRegisterStateSet]", "\"Статус проверки согласно реестру\"" },
            { "[dbo].[RevisionTypeSet]", "\"Форма проверки\"" },
            { "[dbo].[WorkOnLineRaidEventTypeSet]", "\"Тип контрольного мероприятия\"" },
            { "[dbo].[WorkOnLineRaidSet]", "\"Рейд\"" },
            { "[dbo].[WorkOnLineRaidOtherInspectorSet]", "\"Другой инспектор, совместно с которым проводится рейд\"" },
            { "[dbo].[RevisionPlanSet]", "\"План проверок\"" },
            { "[dbo].[RevisionResultSet]", "\"Результат проверки\"" },
            { "[dbo].[RevisionSet]", "\"Проверка\"" },
            { "[dbo].[RevisionViolationSet]", "\"Нарушение при проверке\"" },
            { "[dbo].[USMTCheckupOperationCarSet]", "\"УСМТ техосмотр\"" },
            { "[dbo].[QRCodeCategorySet]", "\"Категория услуг СБ\"" },
        };

        /// <summary>
        /// Each of these entries repeats a key and caption that also appear in TableNames, limited
        /// to operation-related tables.
        /// </summary>
        public static Dictionary<string, string> OperationTableNames = new Dictionary<string, string>
        {
            { "[dbo].[OperationSet_TimeResolutionIssueOperation]", "Операция выдачи временного разрешения" },
            { "[dbo].[OperationSet_MortgageOperation]", "Операция регистрации залога" },
            { "[dbo].[OperationSet_CommonCertificateOperation]", "Базовая операция выдачи удостоверения"},
            { "[dbo].[OperationSet_CheckupOperation]", "Операция технического осмотра"},
            { "[dbo].[OperationSet_TradingOrganizationIssueWaybill]", "Накладная выдачи в торгующую организацию"},
            { "[dbo].[OperationSet_CertificateIssueOperation]", "Операция выдачи удостоверения"},
            { "[dbo].[OperationSet_AdministrativeViolation]", "Административное правонарушение"},
            { "[dbo].[OperationSet_TempRegistrationOperation]", "Временная регистрация"},
            { "[dbo].[OperationSet_TempCertificateIssueOperation]", "Операция выдачи временного удостоверения"},
            { "[dbo].[OperationSet_TransitIssuance]", "Операция выдачи знака Транзит"},
            { "[dbo].[OperationSpecialDocumentSet]", "Спецпродукция операции"},
            { "[dbo].[OperationSet_AttractionOperation]", "Регистрация аттракциона"},
            { "[dbo].[OperationSet_AttractionDeregistrationOperation]", "Снятие с учета аттракциона"},
            { "[dbo].[OperationSet_CheckupTempRegistrationCarOperation]", "Операция осмотра ТС на временном учете"},
            { "[dbo].[OperationSet_CheckupRegisteredAttractionOperation]", "ТО аттракциона"},
            { "[dbo].[OperationSet_CarOperation]", "Операция регистрации ТС"},
            { "[dbo].[OperationSet_CarDeregistrationOperation]", "Снятие с учета ТС"},
            { "[dbo].[OperationSet_AdministrativePrescription]", "Предписание" },
            { "[dbo].[OperationSet_Taxi]", "Выдача талона допуска такси" }
        };

        public LogsWinForm()
        {
            // Must run first, because every control touched below is created inside it.
            InitializeComponent();

            xtraTabControl1.SelectedTabPageIndex = 0;
            // Queries the database while the form is being constructed, so a connection failure
            // surfaces from the constructor.
            RefreshCombobox();
            // Replaces the fixed designer dates with a default window of the last 24 hours, ending
            // now, for both tabs.
            dtBeginDate.EditValueWithTime = DateTime.Now.AddDays(-1);
            dtEndDate.EditValueWithTime = DateTime.Now;
            dtSelectBeginDate.EditValueWithTime = DateTime.Now.AddDays(-1);
            dtSelectEndDate.EditValueWithTime = DateTime.Now;
        }

        /// <summary>
        /// Fills cbTables from the vwTablesWithLog view. Each returned name is replaced by its
        /// TableNames caption when one exists, otherwise it is kept as is. The final list is sorted
        /// by what is shown, so the view's ORDER BY does not decide the combo order.
        /// </summary>
        private void RefreshCombobox()
        {
            List<string> tableNames = new List<string>();
            List<string> tableNamesR = new List<string>();
            string connectionString = UnitOfWorkBase.BuildAdminConnectionString();
            SqlConnection conn = new SqlConnection(connectionString);
            conn.Open();
            // The variable is reused inside the loop to hold each name read, so after the loop it
            // no longer holds this SQL text.
            string query = "Select name FROM vwTablesWithLog ORDER By name";
            SqlCommand command = new SqlCommand(query, conn);
            command.CommandType = CommonData.CommandType.Text;
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Only the first column of each row is read, and it is converted with ToString.
                query = reader[0].ToString();
                tableNames.Add(query);
            }
            // The reader is closed before the lookups, although the connection stays open until
            // the combo is filled.
            reader.Close();
            foreach (string item in tableNames)
            {
                try
                {
                    // The dictionary indexer throws KeyNotFoundException for a name with no
                    // caption. The catch then keeps the raw name so such tables still appear and
                    // can be chosen.
                    tableNamesR.Add(TableNames[item]);
                }
                catch
                {
                    tableNamesR.Add(item);
                }
            }
            // Sorting after translation means captions and leftover raw names are interleaved in
            // one ordering.
            tableNamesR.Sort();
            // Clearing first keeps a repeated call from duplicating entries.
            cbTables.Properties.Items.Clear();
            cbTables.Properties.Items.AddRange(tableNamesR);
            conn.Close();
        }

        /// <summary>
        /// Loads one table's audit rows into dataGridControlLogs. tableName must be the bracketed
        /// form, and isPeriod decides whether beginDate and endDate filter ModTime. Any name that
        /// is empty or fails SafeTableNameRegex clears the grid instead of querying.
        /// </summary>
        private void RefreshDataGrid(string tableName, bool isPeriod, DateTime? beginDate, DateTime? endDate)
        {
            // The empty check and the regex both guard the string concatenation into the FROM
            // clause below.
            if (tableName != "" && SafeTableNameRegex.IsMatch(tableName))
            {
                string connectionString = UnitOfWorkBase.BuildAdminConnectionString();
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    // The using block disposes the connection even if the fill or the column setup
                    // throws.
                    conn.Open();
                    CommonData.DataSet ds = new CommonData.DataSet();
                    SqlCommand cmd = null;
                    if (isPeriod)
                    {
                        // The log table name is derived by dropping the closing bracket and
                        // appending "_Log]", for example "[dbo].[CarSet]" becomes
                        // "[dbo].[CarSet_Log]". The inner join on Inspectorset keeps only log rows
                        // whose ModInspector_Id matches an inspector. BETWEEN includes both
                        // bounds. ActionString turns the Ins, Upd and Del codes into Russian
                        // words, and any other code into an empty string.
                        cmd = new SqlCommand("SELECT l.*, (i.Surname+' '+i.Firstname+' '+i.Middlename) as insName, ActionString = CASE l.Action WHEN 'Ins' THEN 'Добавление' WHEN 'Upd' THEN 'Редактирование' WHEN 'Del' THEN 'Удаление' ELSE '' END  FROM " + tableName.Substring(0, tableName.Length - 1) + "_Log] l join Inspectorset i on i.id=l.ModInspector_Id where l.Modtime Between @p1 and @p2", conn);
                        // The dates travel as parameters, and only the table name is concatenated.
                        cmd.Parameters.AddWithValue("p1", beginDate);
                        cmd.Parameters.AddWithValue("p2", endDate);
                    }
                    else
                        cmd = new SqlCommand("SELECT l.*, (i.Surname+' '+i.Firstname+' '+i.Middlename) as insName, ActionString = CASE l.Action WHEN 'Ins' THEN 'Добавление' WHEN 'Upd' THEN 'Редактирование' WHEN 'Del' THEN 'Удаление' ELSE '' END  FROM " + tableName.Substring(0, tableName.Length - 1) + "_Log] l join Inspectorset i on i.id=l.ModInspector_Id", conn);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    // Fill puts the single SELECT result into ds.Tables[0], which the next line
                    // binds.
                    da.Fill(ds);
                    dataGridControlLogs.DataSource = ds.Tables[0];
                    // Columns are rebuilt from the new DataTable, so every caption, visibility and
                    // order setting below must be reapplied on each load.
                    dataGridControlLogs.ViewCollection[0].PopulateColumns();
                    // Each name used from here on is dereferenced directly, so the log table must
                    // provide Id, Action, ModInspector_Id, ModTime, ObjectId and UserIP. insName
                    // and ActionString come from the query itself.
                    dataGridView1.Columns["Id"].Visible = false;
                    // The raw action code is hidden because ActionString shows its translated
                    // form.
                    dataGridView1.Columns["Action"].Visible = false;
                    dataGridView1.Columns["ModInspector_Id"].Visible = false;
                    dataGridView1.Columns["ModTime"].Caption = "Время";
                    dataGridView1.Columns["insName"].Caption = "Инспектор";
                    dataGridView1.Columns["ObjectId"].Caption = "Id объекта";
                    dataGridView1.Columns["ActionString"].Caption = "Действие";
                    dataGridView1.Columns["UserIP"].Caption = "IP пользователя";
                    // Puts action, inspector, time, object id and user IP in the first five
                    // positions. Any other log columns follow them.
                    dataGridView1.Columns["ActionString"].VisibleIndex = 0;
                    dataGridView1.Columns["insName"].VisibleIndex = 1;
                    dataGridView1.Columns["ModTime"].VisibleIndex = 2;
                    dataGridView1.Columns["ObjectId"].VisibleIndex = 3;
                    dataGridView1.Columns["UserIP"].VisibleIndex = 4;
                    // Shows ModTime with day first and a 24-hour clock including seconds.
                    dataGridView1.Columns["ModTime"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";

                    conn.Close();
                }
            }
            else
            {
                dataGridControlLogs.DataSource = null;
            }

            // Runs on both branches, so a rejected or empty name leaves a visibly empty grid.
            dataGridControlLogs.RefreshDataSource();
            layoutControlItem2.Control.Refresh();
        }

        /// <summary>
        /// Loads the second tab's data-access records between the two selected dates. The result
        /// replaces the design-time binding source, and columns bind by FieldName to InspectorName,
        /// LogTime, ReportName and ConditionText.
        /// </summary>
        private void btnRefreshSelectLogs_Click(object sender, EventArgs e)
        {
            gcSelectLogs.DataSource = new LogSelectDAO(new UnitOfWork(false)).Get(dtSelectBeginDate.EditValueWithTime, dtSelectEndDate.EditValueWithTime);
        }

        /// <summary>
        /// Runs the first tab's query for the selected table. It does nothing when no item is
        /// selected.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            if (cbTables.SelectedItem != null)
            {
                // If neither branch below assigns a value, this empty string makes RefreshDataGrid
                // clear the grid.
                string table = "";

                try
                {
                    // FindKeyByValue maps the Russian caption back to the bracketed table key. If
                    // it throws, the selected text itself is used, which is correct for tables the
                    // combo listed under their raw name because they have no caption. The two
                    // factory-and-certificate tables carry distinct captions, so neither of them
                    // resolves to the other.
                    table = TableNames.FindKeyByValue(cbTables.SelectedItem.ToString());
                }
                catch
                {
                    // For a raw name that is not bracketed, RefreshDataGrid's regex check rejects
                    // it and the grid is cleared instead of being queried.
                    table = cbTables.SelectedItem.ToString();
                }

                // The period dates are read even when cbPeriod is unchecked. RefreshDataGrid uses
                // them only when the flag is true.
                RefreshDataGrid(table, cbPeriod.Checked, dtBeginDate.EditValueWithTime, dtEndDate.EditValueWithTime);
            }
        }

        /// <summary>
        /// Releases the container's components before the base form's own disposal. The container
        /// is only touched when disposing is true, that is, on explicit disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbPeriod = new DevExpress.XtraEditors.CheckEdit();
            this.dtEndDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.dtBeginDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.cbTables = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dataGridControlLogs = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.dataGridView1 = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcSelectLogs = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.logSelectViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvSelectLogs = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colInspectorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConditionText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefreshSelectLogs = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtSelectEndDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.dtSelectBeginDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.logSelectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControlLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logSelectViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logSelectBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(784, 562);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(778, 534);
            this.xtraTabPage1.Text = "Изменение данных";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cbPeriod);
            this.layoutControl1.Controls.Add(this.dtEndDate);
            this.layoutControl1.Controls.Add(this.dtBeginDate);
            this.layoutControl1.Controls.Add(this.cbTables);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.dataGridControlLogs);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(778, 534);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbPeriod
            // 
            this.cbPeriod.Location = new System.Drawing.Point(67, 36);
            this.cbPeriod.Name = "cbPeriod";
            this.cbPeriod.Properties.Caption = "";
            this.cbPeriod.Size = new System.Drawing.Size(23, 19);
            this.cbPeriod.StyleController = this.layoutControl1;
            this.cbPeriod.TabIndex = 7;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValueWithTime = new System.DateTime(2013, 4, 15, 10, 33, 0, 0);
            this.dtEndDate.Location = new System.Drawing.Point(403, 36);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(258, 20);
            this.dtEndDate.TabIndex = 6;
            // 
            // dtBeginDate
            // 
            this.dtBeginDate.EditValueWithTime = new System.DateTime(2013, 4, 15, 10, 32, 0, 0);
            this.dtBeginDate.Location = new System.Drawing.Point(209, 36);
            this.dtBeginDate.Name = "dtBeginDate";
            this.dtBeginDate.Size = new System.Drawing.Size(173, 20);
            this.dtBeginDate.TabIndex = 5;
            // 
            // cbTables
            // 
            this.cbTables.Location = new System.Drawing.Point(67, 12);
            this.cbTables.Name = "cbTables";
            this.cbTables.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTables.Properties.DropDownRows = 30;
            this.cbTables.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTables.Size = new System.Drawing.Size(594, 20);
            this.cbTables.StyleController = this.layoutControl1;
            this.cbTables.TabIndex = 4;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(665, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(101, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Показать";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // dataGridControlLogs
            // 
            this.dataGridControlLogs.DataCollection = null;
            this.dataGridControlLogs.Location = new System.Drawing.Point(12, 60);
            this.dataGridControlLogs.MainView = this.dataGridView1;
            this.dataGridControlLogs.Name = "dataGridControlLogs";
            this.dataGridControlLogs.Size = new System.Drawing.Size(754, 462);
            this.dataGridControlLogs.TabIndex = 0;
            this.dataGridControlLogs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataGridView1});
            // 
            // dataGridView1
            // 
            this.dataGridView1.GridControl = this.dataGridControlLogs;
            this.dataGridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.OptionsBehavior.Editable = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(778, 534);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButton1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(653, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(105, 48);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dataGridControlLogs;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(758, 466);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cbTables;
            this.layoutControlItem3.CustomizationFormText = "Таблица";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(653, 24);
            this.layoutControlItem3.Text = "Таблица";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(52, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dtBeginDate;
            this.layoutControlItem4.CustomizationFormText = "c";
            this.layoutControlItem4.Location = new System.Drawing.Point(187, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(187, 24);
            this.layoutControlItem4.Text = "c";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(5, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dtEndDate;
            this.layoutControlItem5.CustomizationFormText = "по";
            this.layoutControlItem5.Location = new System.Drawing.Point(374, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(279, 24);
            this.layoutControlItem5.Text = "по";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(12, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(82, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(105, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cbPeriod;
            this.layoutControlItem6.CustomizationFormText = "За период";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(82, 24);
            this.layoutControlItem6.Text = "За период";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(52, 13);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcSelectLogs);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(778, 534);
            this.xtraTabPage2.Text = "Доступ к данным";
            // 
            // gcSelectLogs
            // 
            this.gcSelectLogs.DataCollection = null;
            this.gcSelectLogs.DataSource = this.logSelectViewBindingSource;
            this.gcSelectLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSelectLogs.Location = new System.Drawing.Point(0, 37);
            this.gcSelectLogs.MainView = this.gvSelectLogs;
            this.gcSelectLogs.Name = "gcSelectLogs";
            this.gcSelectLogs.Size = new System.Drawing.Size(778, 497);
            this.gcSelectLogs.TabIndex = 1;
            this.gcSelectLogs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelectLogs});
            // 
            // logSelectViewBindingSource
            // 
            this.logSelectViewBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.LogSelectView);
            // 
            // gvSelectLogs
            // 
            this.gvSelectLogs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInspectorName,
            this.colLogTime,
            this.colReportName,
            this.colConditionText});
            this.gvSelectLogs.GridControl = this.gcSelectLogs;
            this.gvSelectLogs.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gvSelectLogs.Name = "gvSelectLogs";
            this.gvSelectLogs.OptionsBehavior.Editable = true;
            this.gvSelectLogs.OptionsView.ColumnAutoWidth = true;
            // 
            // colInspectorName
            // 
            this.colInspectorName.Caption = "Инспектор";
            this.colInspectorName.FieldName = "InspectorName";
            this.colInspectorName.Name = "colInspectorName";
            this.colInspectorName.Visible = true;
            this.colInspectorName.VisibleIndex = 0;
            this.colInspectorName.Width = 116;
            // 
            // colLogTime
            // 
            this.colLogTime.Caption = "Дата и время";
            this.colLogTime.DisplayFormat.FormatString = "g";
            this.colLogTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLogTime.FieldName = "LogTime";
            this.colLogTime.Name = "colLogTime";
            this.colLogTime.Visible = true;
            this.colLogTime.VisibleIndex = 1;
            this.colLogTime.Width = 106;
            // 
            // colReportName
            // 
            this.colReportName.Caption = "Наименование раздела";
            this.colReportName.FieldName = "ReportName";
            this.colReportName.Name = "colReportName";
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 2;
            this.colReportName.Width = 133;
            // 
            // colConditionText
            // 
            this.colConditionText.Caption = "Условие запроса";
            this.colConditionText.FieldName = "ConditionText";
            this.colConditionText.Name = "colConditionText";
            this.colConditionText.Visible = true;
            this.colConditionText.VisibleIndex = 3;
            this.colConditionText.Width = 405;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefreshSelectLogs);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtSelectEndDate);
            this.panelControl1.Controls.Add(this.dtSelectBeginDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(778, 37);
            this.panelControl1.TabIndex = 7;
            // 
            // btnRefreshSelectLogs
            // 
            this.btnRefreshSelectLogs.Location = new System.Drawing.Point(696, 7);
            this.btnRefreshSelectLogs.Name = "btnRefreshSelectLogs";
            this.btnRefreshSelectLogs.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshSelectLogs.TabIndex = 11;
            this.btnRefreshSelectLogs.Text = "Показать";
            this.btnRefreshSelectLogs.Click += new System.EventHandler(this.btnRefreshSelectLogs_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(188, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "по";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "с";
            // 
            // dtSelectEndDate
            // 
            this.dtSelectEndDate.EditValueWithTime = new System.DateTime(2013, 4, 15, 10, 32, 0, 0);
            this.dtSelectEndDate.Location = new System.Drawing.Point(206, 9);
            this.dtSelectEndDate.Name = "dtSelectEndDate";
            this.dtSelectEndDate.Size = new System.Drawing.Size(161, 20);
            this.dtSelectEndDate.TabIndex = 8;
            // 
            // dtSelectBeginDate
            // 
            this.dtSelectBeginDate.EditValueWithTime = new System.DateTime(2013, 4, 15, 10, 32, 0, 0);
            this.dtSelectBeginDate.Location = new System.Drawing.Point(22, 9);
            this.dtSelectBeginDate.Name = "dtSelectBeginDate";
            this.dtSelectBeginDate.Size = new System.Drawing.Size(160, 20);
            this.dtSelectBeginDate.TabIndex = 7;
            // 
            // logSelectBindingSource
            // 
            this.logSelectBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.LogSelect);
            // 
            // LogsWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "LogsWinForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Просмотр логов";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControlLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logSelectViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logSelectBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
