namespace IS.DaldeNia.UI.NSI
{
    using IS.DaldeNia.UI.Common.WinControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ReportSummaryDataWinForm:IS.DaldeNia.UI.NSI.FakeReportSummaryDataWinForm, IS.DaldeNia.UI.NSI.Views.IReportDataView, IS.DaldeNia.UI.Common.ViewModels.IDataView<IS.DaldeNia.Core.Data.ReportTemplate>, IS.DaldeNia.UI.Common.ViewModels.IView, IS.DaldeNia.UI.Common.ViewModels.IDataView<IS.DaldeNia.Core.Data.ReportRegister>, IS.DaldeNia.UI.Common.ViewModels.IDataView<IS.DaldeNia.Core.Data.ReportInspectorate>
    {
        /// <summary>
        /// Модель представления свода отчетов
        /// </summary>
        private ReportSummaryDataViewModel _viewModel;
        public ReportSummaryDataWinForm()
        {
            InitializeComponent();
        }
        protected override IS.DaldeNia.UI.Common.ViewModels.IAbstractDataViewModel<IS.DaldeNia.Core.Data.ReportTemplate> CreateDataViewModel(IS.DaldeNia.Platform.Core.Data.Enum.DataFormExecuteType executeType, object[] properties)
        {
            this._viewModel = new IS.DaldeNia.UI.NSI.ReportSummaryDataViewModel(executeType, this);
            this.gcTemplates.ViewModel = this._viewModel;
            this.bmTemplates.ViewModel = this._viewModel;
            this.gcRegister.ViewModel = this._viewModel.ChildReportRegisterDataViewModel;
            this.bmRegister.ViewModel = this._viewModel.ChildReportRegisterDataViewModel;
            this.gcInspectorateReports.ViewModel = this._viewModel.ChildReportInspectorateDataViewModel;
            this.bmInspectorateReports.ViewModel = this._viewModel.ChildReportInspectorateDataViewModel;
            return this._viewModel;
        }
        /// <summary>
        /// Создает форму редактирования шаблона отчета.
        /// </summary>
        /// <returns>Форма редактирования шаблона отчета.</returns>
        IS.DaldeNia.UI.Common.ViewModels.IExecutableForm<IS.DaldeNia.Core.Data.ReportTemplate> IS.DaldeNia.UI.Common.ViewModels.IDataView<IS.DaldeNia.Core.Data.ReportTemplate>.EditForm
        {
            get
            {
                return new ReportEditorEditWinForm();
            }
        }
        IS.DaldeNia.UI.Common.ViewModels.IExecutableForm<IS.DaldeNia.Core.Data.ReportRegister> IS.DaldeNia.UI.Common.ViewModels.IDataView<IS.DaldeNia.Core.Data.ReportRegister>.EditForm
        {
            get
            {
                return new ReportRegisterEditWinForm();
            }
        }
        IS.DaldeNia.UI.Common.ViewModels.IExecutableForm<IS.DaldeNia.Core.Data.ReportInspectorate> IS.DaldeNia.UI.Common.ViewModels.IDataView<IS.DaldeNia.Core.Data.ReportInspectorate>.EditForm
        {
            get
            {
                return new ReportInspectorateEditWinForm();
            }
        }
        private void gvRegister_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.RefreshReportInspectorateCollection();
        }
        /// <summary>
        /// Обновление списка дочерних элементов по отчетам
        /// </summary>
        public void RefreshReportInspectorateCollection()
        {
            if (this._viewModel != null)
                this._viewModel.ChildReportInspectorateDataViewModel.RefreshCollectionByReportRegisterId(
                    (long?)gvRegister.GetFocusedRowCellValue(colReportRegisterId.FieldName));
        }
        /// <summary>
        /// Dispose overrided method
        /// </summary>
        /// <param name="disposing">Признак освобождения ресурсов</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Инициализация компонентов UI
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bmTemplates = new IS.DaldeNia.UI.Common.WinControls.DataBarManager(this.components);
            this.bar = new DevExpress.XtraBars.Bar();
            this.sbTemplates = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.sbRegister = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.sbInspectorateReports = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.dataTemplatesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tcReportSummary = new DevExpress.XtraTab.XtraTabControl();
            this.tpTemplates = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlReportRegister = new DevExpress.XtraLayout.LayoutControl();
            this.gcTemplates = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvTemplates = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessForUsers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceItem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroupTemplates = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liTemplates = new DevExpress.XtraLayout.LayoutControlItem();
            this.liTemplatesBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpRegister = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlInspectorateReport = new DevExpress.XtraLayout.LayoutControl();
            this.gcInspectorateReports = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.dataReportInspectorateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvInspectorateReports = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorate_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportRegister_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportRegister = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiddlename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bmInspectorateReports = new IS.DaldeNia.UI.Common.WinControls.DataBarManager(this.components);
            this.barInspectorateRoports = new DevExpress.XtraBars.Bar();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.gcRegister = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.dataRegisterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvRegister = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportDelivered = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cellChekEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colReportRegisterId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroupRegister = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liRegister = new DevExpress.XtraLayout.LayoutControlItem();
            this.liRegisterBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.liInspectorateReportsBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.liInspectorateReports = new DevExpress.XtraLayout.LayoutControlItem();
            this.bmRegister = new IS.DaldeNia.UI.Common.WinControls.DataBarManager(this.components);
            this.barRegister = new DevExpress.XtraBars.Bar();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.bmTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTemplatesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcReportSummary)).BeginInit();
            this.tcReportSummary.SuspendLayout();
            this.tpTemplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReportRegister)).BeginInit();
            this.layoutControlReportRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplatesBar)).BeginInit();
            this.tpRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInspectorateReport)).BeginInit();
            this.layoutControlInspectorateReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInspectorateReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataReportInspectorateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInspectorateReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmInspectorateReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRegisterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellChekEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRegisterBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorateReportsBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorateReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRegister)).BeginInit();
            this.SuspendLayout();
            // 
            // bmTemplates
            // 
            this.bmTemplates.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar});
            this.bmTemplates.BarsCollection = null;
            this.bmTemplates.DockControls.Add(this.barDockControlTop);
            this.bmTemplates.DockControls.Add(this.barDockControlBottom);
            this.bmTemplates.DockControls.Add(this.barDockControlLeft);
            this.bmTemplates.DockControls.Add(this.barDockControlRight);
            this.bmTemplates.DockControls.Add(this.sbTemplates);
            this.bmTemplates.DockControls.Add(this.sbRegister);
            this.bmTemplates.DockControls.Add(this.sbInspectorateReports);
            this.bmTemplates.Form = this;
            this.bmTemplates.MaxItemId = 0;
            // 
            // bar
            // 
            this.bar.BarName = "Tools";
            this.bar.DockCol = 0;
            this.bar.DockRow = 0;
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar.StandaloneBarDockControl = this.sbTemplates;
            this.bar.Text = "Tools";
            // 
            // sbTemplates
            // 
            this.sbTemplates.CausesValidation = false;
            this.sbTemplates.Location = new System.Drawing.Point(2, 2);
            this.sbTemplates.Name = "sbTemplates";
            this.sbTemplates.Size = new System.Drawing.Size(60, 29);
            this.sbTemplates.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1095, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Size = new System.Drawing.Size(1095, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1095, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // sbRegister
            // 
            this.sbRegister.CausesValidation = false;
            this.sbRegister.Location = new System.Drawing.Point(2, 2);
            this.sbRegister.Name = "sbRegister";
            this.sbRegister.Size = new System.Drawing.Size(60, 29);
            this.sbRegister.Text = "standaloneBarDockControl1";
            // 
            // sbInspectorateReports
            // 
            this.sbInspectorateReports.CausesValidation = false;
            this.sbInspectorateReports.Location = new System.Drawing.Point(2, 218);
            this.sbInspectorateReports.Name = "sbInspectorateReports";
            this.sbInspectorateReports.Size = new System.Drawing.Size(60, 29);
            this.sbInspectorateReports.Text = "standaloneBarDockControl1";
            // 
            // dataTemplatesBindingSource
            // 
            this.dataTemplatesBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ReportTemplate);
            // 
            // tcReportSummary
            // 
            this.tcReportSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcReportSummary.Location = new System.Drawing.Point(0, 0);
            this.tcReportSummary.Name = "tcReportSummary";
            this.tcReportSummary.SelectedTabPage = this.tpTemplates;
            this.tcReportSummary.Size = new System.Drawing.Size(1095, 461);
            this.tcReportSummary.TabIndex = 9;
            this.tcReportSummary.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTemplates,
            this.tpRegister});
            // 
            // tpTemplates
            // 
            this.tpTemplates.Controls.Add(this.layoutControlReportRegister);
            this.tpTemplates.Name = "tpTemplates";
            this.tpTemplates.Size = new System.Drawing.Size(1089, 433);
            this.tpTemplates.Text = "Редактор отчетов";
            // 
            // layoutControlReportRegister
            // 
            this.layoutControlReportRegister.Controls.Add(this.sbTemplates);
            this.layoutControlReportRegister.Controls.Add(this.gcTemplates);
            this.layoutControlReportRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlReportRegister.Location = new System.Drawing.Point(0, 0);
            this.layoutControlReportRegister.Name = "layoutControlReportRegister";
            this.layoutControlReportRegister.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(831, 289, 250, 350);
            this.layoutControlReportRegister.Root = this.layoutControlGroupTemplates;
            this.layoutControlReportRegister.Size = new System.Drawing.Size(1089, 433);
            this.layoutControlReportRegister.TabIndex = 0;
            this.layoutControlReportRegister.Text = "layoutControlReportRegister";
            // 
            // gcTemplates
            // 
            this.gcTemplates.DataCollection = null;
            this.gcTemplates.DataSource = this.dataTemplatesBindingSource;
            this.gcTemplates.Location = new System.Drawing.Point(2, 35);
            this.gcTemplates.MainView = this.gvTemplates;
            this.gcTemplates.Name = "gcTemplates";
            this.gcTemplates.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ceItem});
            this.gcTemplates.Size = new System.Drawing.Size(1085, 396);
            this.gcTemplates.TabIndex = 10;
            this.gcTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTemplates});
            // 
            // gvTemplates
            // 
            this.gvTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colShortName,
            this.colCreationDate,
            this.colAccessForUsers});
            this.gvTemplates.CustomizationFormBounds = new System.Drawing.Rectangle(2559, 423, 216, 190);
            this.gvTemplates.GridControl = this.gcTemplates;
            this.gvTemplates.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gvTemplates.Name = "gvTemplates";
            this.gvTemplates.OptionsView.ColumnAutoWidth = true;
            this.gvTemplates.OptionsView.ShowFooter = true;
            // 
            // colName
            // 
            this.colName.Caption = "Наименование шаблона отчета";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colShortName
            // 
            this.colShortName.Caption = "Краткое наименование отчета";
            this.colShortName.FieldName = "ShortName";
            this.colShortName.Name = "colShortName";
            this.colShortName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CreationDate", "Кол-во: {0}")});
            this.colShortName.Visible = true;
            this.colShortName.VisibleIndex = 1;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "Дата создания шаблона";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 2;
            // 
            // colAccessForUsers
            // 
            this.colAccessForUsers.Caption = "Доступен для пользователей";
            this.colAccessForUsers.ColumnEdit = this.ceItem;
            this.colAccessForUsers.FieldName = "AccessForUsers";
            this.colAccessForUsers.Name = "colAccessForUsers";
            this.colAccessForUsers.Visible = true;
            this.colAccessForUsers.VisibleIndex = 3;
            // 
            // ceItem
            // 
            this.ceItem.AutoHeight = false;
            this.ceItem.Name = "ceItem";
            // 
            // layoutControlGroupTemplates
            // 
            this.layoutControlGroupTemplates.CustomizationFormText = "layoutControlGroupTemplates";
            this.layoutControlGroupTemplates.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupTemplates.GroupBordersVisible = false;
            this.layoutControlGroupTemplates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liTemplates,
            this.liTemplatesBar});
            this.layoutControlGroupTemplates.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupTemplates.Name = "layoutControlGroupTemplates";
            this.layoutControlGroupTemplates.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupTemplates.Size = new System.Drawing.Size(1089, 433);
            this.layoutControlGroupTemplates.Text = "layoutControlGroupTemplates";
            this.layoutControlGroupTemplates.TextVisible = false;
            // 
            // liTemplates
            // 
            this.liTemplates.Control = this.gcTemplates;
            this.liTemplates.CustomizationFormText = "liTemplates";
            this.liTemplates.Location = new System.Drawing.Point(0, 33);
            this.liTemplates.Name = "liTemplates";
            this.liTemplates.Size = new System.Drawing.Size(1089, 400);
            this.liTemplates.Text = "liTemplates";
            this.liTemplates.TextSize = new System.Drawing.Size(0, 0);
            this.liTemplates.TextToControlDistance = 0;
            this.liTemplates.TextVisible = false;
            // 
            // liTemplatesBar
            // 
            this.liTemplatesBar.Control = this.sbTemplates;
            this.liTemplatesBar.CustomizationFormText = "liTemplatesBar";
            this.liTemplatesBar.Location = new System.Drawing.Point(0, 0);
            this.liTemplatesBar.Name = "liTemplatesBar";
            this.liTemplatesBar.Size = new System.Drawing.Size(1089, 33);
            this.liTemplatesBar.Text = "liTemplatesBar";
            this.liTemplatesBar.TextSize = new System.Drawing.Size(0, 0);
            this.liTemplatesBar.TextToControlDistance = 0;
            this.liTemplatesBar.TextVisible = false;
            // 
            // tpRegister
            // 
            this.tpRegister.Controls.Add(this.layoutControlInspectorateReport);
            this.tpRegister.Name = "tpRegister";
            this.tpRegister.Size = new System.Drawing.Size(1089, 433);
            this.tpRegister.Text = "Реестр отчетов";
            // 
            // layoutControlInspectorateReport
            // 
            this.layoutControlInspectorateReport.Controls.Add(this.gcInspectorateReports);
            this.layoutControlInspectorateReport.Controls.Add(this.sbInspectorateReports);
            this.layoutControlInspectorateReport.Controls.Add(this.sbRegister);
            this.layoutControlInspectorateReport.Controls.Add(this.gcRegister);
            this.layoutControlInspectorateReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInspectorateReport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInspectorateReport.Name = "layoutControlInspectorateReport";
            this.layoutControlInspectorateReport.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(831, 267, 250, 350);
            this.layoutControlInspectorateReport.Root = this.layoutControlGroupRegister;
            this.layoutControlInspectorateReport.Size = new System.Drawing.Size(1089, 433);
            this.layoutControlInspectorateReport.TabIndex = 0;
            this.layoutControlInspectorateReport.Text = "layoutControlInspectorateReports";
            // 
            // gcInspectorateReports
            // 
            this.gcInspectorateReports.DataCollection = null;
            this.gcInspectorateReports.DataSource = this.dataReportInspectorateBindingSource;
            this.gcInspectorateReports.Location = new System.Drawing.Point(2, 251);
            this.gcInspectorateReports.MainView = this.gvInspectorateReports;
            this.gcInspectorateReports.MenuManager = this.bmInspectorateReports;
            this.gcInspectorateReports.Name = "gcInspectorateReports";
            this.gcInspectorateReports.Size = new System.Drawing.Size(1085, 180);
            this.gcInspectorateReports.TabIndex = 7;
            this.gcInspectorateReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInspectorateReports});
            // 
            // dataReportInspectorateBindingSource
            // 
            this.dataReportInspectorateBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ReportInspectorate);
            // 
            // gvInspectorateReports
            // 
            this.gvInspectorateReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colInspectorate_Id,
            this.colReportRegister_Id,
            this.colReportRegister,
            this.colInspectorate,
            this.colUserName,
            this.colSurname,
            this.colMiddlename,
            this.colPosition,
            this.colReportDate});
            this.gvInspectorateReports.GridControl = this.gcInspectorateReports;
            this.gvInspectorateReports.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gvInspectorateReports.Name = "gvInspectorateReports";
            this.gvInspectorateReports.OptionsView.ColumnAutoWidth = true;
            this.gvInspectorateReports.OptionsView.ShowFooter = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colInspectorate_Id
            // 
            this.colInspectorate_Id.FieldName = "Inspectorate_Id";
            this.colInspectorate_Id.Name = "colInspectorate_Id";
            // 
            // colReportRegister_Id
            // 
            this.colReportRegister_Id.FieldName = "ReportRegister_Id";
            this.colReportRegister_Id.Name = "colReportRegister_Id";
            // 
            // colReportRegister
            // 
            this.colReportRegister.Caption = "Наименование отчета";
            this.colReportRegister.FieldName = "ReportRegister.Name";
            this.colReportRegister.Name = "colReportRegister";
            this.colReportRegister.Visible = true;
            this.colReportRegister.VisibleIndex = 0;
            this.colReportRegister.Width = 230;
            // 
            // colInspectorate
            // 
            this.colInspectorate.Caption = "Наименование инспекции";
            this.colInspectorate.FieldName = "Inspectorate.Name";
            this.colInspectorate.Name = "colInspectorate";
            this.colInspectorate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Inspectorate.Name", "Кол-во: {0}")});
            this.colInspectorate.Visible = true;
            this.colInspectorate.VisibleIndex = 1;
            this.colInspectorate.Width = 230;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "Имя";
            this.colUserName.FieldName = "Name";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 100;
            // 
            // colSurname
            // 
            this.colSurname.Caption = "Фамилия";
            this.colSurname.FieldName = "Surname";
            this.colSurname.Name = "colSurname";
            this.colSurname.Visible = true;
            this.colSurname.VisibleIndex = 3;
            this.colSurname.Width = 100;
            // 
            // colMiddlename
            // 
            this.colMiddlename.Caption = "Отчество";
            this.colMiddlename.FieldName = "Middlename";
            this.colMiddlename.Name = "colMiddlename";
            this.colMiddlename.Visible = true;
            this.colMiddlename.VisibleIndex = 4;
            this.colMiddlename.Width = 100;
            // 
            // colPosition
            // 
            this.colPosition.Caption = "Должность";
            this.colPosition.FieldName = "Position";
            this.colPosition.Name = "colPosition";
            this.colPosition.Visible = true;
            this.colPosition.VisibleIndex = 5;
            this.colPosition.Width = 155;
            // 
            // colReportDate
            // 
            this.colReportDate.Caption = "Дата формирования отчета";
            this.colReportDate.FieldName = "ReportDate";
            this.colReportDate.Name = "colReportDate";
            this.colReportDate.Visible = true;
            this.colReportDate.VisibleIndex = 6;
            this.colReportDate.Width = 150;
            // 
            // bmInspectorateReports
            // 
            this.bmInspectorateReports.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barInspectorateRoports});
            this.bmInspectorateReports.BarsCollection = null;
            this.bmInspectorateReports.DockControls.Add(this.barDockControl5);
            this.bmInspectorateReports.DockControls.Add(this.barDockControl6);
            this.bmInspectorateReports.DockControls.Add(this.barDockControl7);
            this.bmInspectorateReports.DockControls.Add(this.barDockControl8);
            this.bmInspectorateReports.Form = this;
            this.bmInspectorateReports.MaxItemId = 0;
            // 
            // barInspectorateRoports
            // 
            this.barInspectorateRoports.BarName = "Tools";
            this.barInspectorateRoports.DockCol = 0;
            this.barInspectorateRoports.DockRow = 0;
            this.barInspectorateRoports.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barInspectorateRoports.StandaloneBarDockControl = this.sbInspectorateReports;
            this.barInspectorateRoports.Text = "Tools";
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Size = new System.Drawing.Size(1095, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 461);
            this.barDockControl6.Size = new System.Drawing.Size(1095, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(1095, 0);
            this.barDockControl8.Size = new System.Drawing.Size(0, 461);
            // 
            // gcRegister
            // 
            this.gcRegister.DataCollection = null;
            this.gcRegister.DataSource = this.dataRegisterBindingSource;
            this.gcRegister.Location = new System.Drawing.Point(2, 35);
            this.gcRegister.MainView = this.gvRegister;
            this.gcRegister.MenuManager = this.bmTemplates;
            this.gcRegister.Name = "gcRegister";
            this.gcRegister.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cellChekEdit});
            this.gcRegister.Size = new System.Drawing.Size(1085, 179);
            this.gcRegister.TabIndex = 4;
            this.gcRegister.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRegister});
            // 
            // dataRegisterBindingSource
            // 
            this.dataRegisterBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ReportRegister);
            // 
            // gvRegister
            // 
            this.gvRegister.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportName,
            this.colTemplateName,
            this.colBeginDate,
            this.colEndDate,
            this.colReportDelivered,
            this.colReportRegisterId});
            this.gvRegister.GridControl = this.gcRegister;
            this.gvRegister.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gvRegister.Name = "gvRegister";
            this.gvRegister.OptionsView.ColumnAutoWidth = true;
            this.gvRegister.OptionsView.ShowFooter = true;
            this.gvRegister.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvRegister_FocusedRowChanged);
            // 
            // colReportName
            // 
            this.colReportName.Caption = "Наименование отчета";
            this.colReportName.FieldName = "Name";
            this.colReportName.Name = "colReportName";
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 0;
            this.colReportName.Width = 215;
            // 
            // colTemplateName
            // 
            this.colTemplateName.Caption = "Наименование шаблона отчета";
            this.colTemplateName.FieldName = "ReportTemplate.Name";
            this.colTemplateName.Name = "colTemplateName";
            this.colTemplateName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ReportTemplate.Name", "Кол-во: {0}")});
            this.colTemplateName.Visible = true;
            this.colTemplateName.VisibleIndex = 1;
            this.colTemplateName.Width = 215;
            // 
            // colBeginDate
            // 
            this.colBeginDate.Caption = "Дата начала периода формирования отчета";
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 2;
            this.colBeginDate.Width = 255;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "Дата окончания периода формирования отчета";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 3;
            this.colEndDate.Width = 255;
            // 
            // colReportDelivered
            // 
            this.colReportDelivered.Caption = "Отчет сдан";
            this.colReportDelivered.ColumnEdit = this.cellChekEdit;
            this.colReportDelivered.FieldName = "ReportDelivered";
            this.colReportDelivered.Name = "colReportDelivered";
            this.colReportDelivered.Visible = true;
            this.colReportDelivered.VisibleIndex = 4;
            this.colReportDelivered.Width = 70;
            // 
            // cellChekEdit
            // 
            this.cellChekEdit.AutoHeight = false;
            this.cellChekEdit.Name = "cellChekEdit";
            // 
            // colReportRegisterId
            // 
            this.colReportRegisterId.Caption = "Идентификатор отчета";
            this.colReportRegisterId.FieldName = "Id";
            this.colReportRegisterId.Name = "colReportRegisterId";
            // 
            // layoutControlGroupRegister
            // 
            this.layoutControlGroupRegister.CustomizationFormText = "layoutControlGroupRegister";
            this.layoutControlGroupRegister.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupRegister.GroupBordersVisible = false;
            this.layoutControlGroupRegister.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liRegister,
            this.liRegisterBar,
            this.liInspectorateReportsBar,
            this.liInspectorateReports});
            this.layoutControlGroupRegister.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRegister.Name = "layoutControlGroupRegister";
            this.layoutControlGroupRegister.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupRegister.Size = new System.Drawing.Size(1089, 433);
            this.layoutControlGroupRegister.Text = "layoutControlGroupRegister";
            this.layoutControlGroupRegister.TextVisible = false;
            // 
            // liRegister
            // 
            this.liRegister.Control = this.gcRegister;
            this.liRegister.CustomizationFormText = "liRegister";
            this.liRegister.Location = new System.Drawing.Point(0, 33);
            this.liRegister.Name = "liRegister";
            this.liRegister.Size = new System.Drawing.Size(1089, 183);
            this.liRegister.Text = "liRegister";
            this.liRegister.TextSize = new System.Drawing.Size(0, 0);
            this.liRegister.TextToControlDistance = 0;
            this.liRegister.TextVisible = false;
            // 
            // liRegisterBar
            // 
            this.liRegisterBar.Control = this.sbRegister;
            this.liRegisterBar.CustomizationFormText = "liRegisterBar";
            this.liRegisterBar.Location = new System.Drawing.Point(0, 0);
            this.liRegisterBar.Name = "liRegisterBar";
            this.liRegisterBar.Size = new System.Drawing.Size(1089, 33);
            this.liRegisterBar.Text = "liRegisterBar";
            this.liRegisterBar.TextSize = new System.Drawing.Size(0, 0);
            this.liRegisterBar.TextToControlDistance = 0;
            this.liRegisterBar.TextVisible = false;
            // 
            // liInspectorateReportsBar
            // 
            this.liInspectorateReportsBar.Control = this.sbInspectorateReports;
            this.liInspectorateReportsBar.CustomizationFormText = "liInspectorateReportsBar";
            this.liInspectorateReportsBar.Location = new System.Drawing.Point(0, 216);
            this.liInspectorateReportsBar.Name = "liInspectorateReportsBar";
            this.liInspectorateReportsBar.Size = new System.Drawing.Size(1089, 33);
            this.liInspectorateReportsBar.Text = "liInspectorateReportsBar";
            this.liInspectorateReportsBar.TextSize = new System.Drawing.Size(0, 0);
            this.liInspectorateReportsBar.TextToControlDistance = 0;
            this.liInspectorateReportsBar.TextVisible = false;
            // 
            // liInspectorateReports
            // 
            this.liInspectorateReports.Control = this.gcInspectorateReports;
            this.liInspectorateReports.CustomizationFormText = "liInspectorateReports";
            this.liInspectorateReports.Location = new System.Drawing.Point(0, 249);
            this.liInspectorateReports.Name = "liInspectorateReports";
            this.liInspectorateReports.Size = new System.Drawing.Size(1089, 184);
            this.liInspectorateReports.Text = "liInspectorateReports";
            this.liInspectorateReports.TextSize = new System.Drawing.Size(0, 0);
            this.liInspectorateReports.TextToControlDistance = 0;
            this.liInspectorateReports.TextVisible = false;
            // 
            // bmRegister
            // 
            this.bmRegister.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barRegister});
            this.bmRegister.BarsCollection = null;
            this.bmRegister.DockControls.Add(this.barDockControl1);
            this.bmRegister.DockControls.Add(this.barDockControl2);
            this.bmRegister.DockControls.Add(this.barDockControl3);
            this.bmRegister.DockControls.Add(this.barDockControl4);
            this.bmRegister.Form = this;
            this.bmRegister.MaxItemId = 0;
            // 
            // barRegister
            // 
            this.barRegister.BarName = "Tools";
            this.barRegister.DockCol = 0;
            this.barRegister.DockRow = 0;
            this.barRegister.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barRegister.StandaloneBarDockControl = this.sbRegister;
            this.barRegister.Text = "Tools";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1095, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 461);
            this.barDockControl2.Size = new System.Drawing.Size(1095, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1095, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 461);
            // 
            // ReportSummaryDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 461);
            this.Controls.Add(this.tcReportSummary);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "ReportSummaryDataWinForm";
            this.Text = "Свод отчетов";
            ((System.ComponentModel.ISupportInitialize)(this.bmTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTemplatesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcReportSummary)).EndInit();
            this.tcReportSummary.ResumeLayout(false);
            this.tpTemplates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReportRegister)).EndInit();
            this.layoutControlReportRegister.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplatesBar)).EndInit();
            this.tpRegister.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInspectorateReport)).EndInit();
            this.layoutControlInspectorateReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInspectorateReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataReportInspectorateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInspectorateReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmInspectorateReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRegisterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellChekEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRegisterBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorateReportsBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorateReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmRegister)).EndInit();
            this.ResumeLayout(false);
        }
        #region DockControls
        private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        #endregion
        #region Поля компонент
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmRegister;
        private DevExpress.XtraBars.Bar barRegister;
        #endregion
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmInspectorateReports;
        private DevExpress.XtraBars.Bar barInspectorateRoports;
        private DevExpress.XtraGrid.Columns.GridColumn colReportName;
        private BindingSource dataRegisterBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateName;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReportDelivered;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cellChekEdit;
        private BindingSource dataReportInspectorateBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorate_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colReportRegister_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colReportRegister;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colMiddlename;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colReportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReportRegisterId;

        #region Поля компонент
        /// <summary>
        /// Контейнер компонентов формы
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Менеджер панелей инструментов шаблонов отчетов
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmTemplates;
        /// <summary>
        /// Панель инструментов фомы
        /// </summary>
        private DevExpress.XtraBars.Bar bar;
        /// <summary>
        /// Окно панели инструментов
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        /// <summary>
        /// Окно панели инструментов
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        /// <summary>
        /// Окно панели инструментов
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        /// <summary>
        /// Окно панели инструментов
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Источник данных шаблонов отчетов
        /// </summary>
        private System.Windows.Forms.BindingSource dataTemplatesBindingSource;
        /// <summary>
        /// Панель инструментов
        /// </summary>
        private DevExpress.XtraBars.StandaloneBarDockControl sbTemplates;
        /// <summary>
        /// Закладки формы
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tcReportSummary;
        /// <summary>
        /// Закладка списка шаблонов отчетов
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpTemplates;
        /// <summary>
        /// Контейнер расположения элементов формы
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlReportRegister;
        /// <summary>
        /// Список шаблонов отчетов
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcTemplates;
        /// <summary>
        /// Таблица списка шаблонов отчетов
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvTemplates;
        /// <summary>
        /// Наименование шаблона отчета
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        /// <summary>
        /// Краткое имя шаблона отчета
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colShortName;
        /// <summary>
        /// Дата создания
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        /// <summary>
        /// Доступен для создания отчетов
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAccessForUsers;
        /// <summary>
        /// Флаговое поле
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceItem;
        /// <summary>
        /// Группа расположения элементов на форме
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTemplates;
        /// <summary>
        /// Элемент расположения самого справочника
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem liTemplates;
        /// <summary>
        /// Панель инструментов
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem liTemplatesBar;
        /// <summary>
        /// Закладка реестра отчетов
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpRegister;
        /// <summary>
        /// Контейнер расположения элементов формы
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlInspectorateReport;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRegister;
        private DevExpress.XtraBars.StandaloneBarDockControl sbRegister;
        /// <summary>
        /// Панель инструментов
        /// </summary>
        private DevExpress.XtraBars.StandaloneBarDockControl sbInspectorateReports;
        /// <summary>
        /// Список отчетов инспекций
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcInspectorateReports;
        /// <summary>
        /// Таблица списка отчетов инспекций
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvInspectorateReports;
        /// <summary>
        /// Список реестра отчетов
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcRegister;
        /// <summary>
        /// Таблица реестра отчетов
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvRegister;
        /// <summary>
        /// Элемент расположения самого справочника
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem liRegister;
        /// <summary>
        /// Панель инструментов
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem liRegisterBar;
        /// <summary>
        /// Панель инструментов
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem liInspectorateReportsBar;
        private DevExpress.XtraLayout.LayoutControlItem liInspectorateReports;
        #endregion
    }
}
