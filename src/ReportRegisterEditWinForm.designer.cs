namespace IS.DaldeNia.UI.NSI
{
    partial class ReportRegisterEditWinForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editFormButtonsControl = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.rgDateType = new DevExpress.XtraEditors.RadioGroup();
            this.bindingReport = new System.Windows.Forms.BindingSource(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar = new DevExpress.XtraBars.Bar();
            this.btnAccess = new DevExpress.XtraBars.BarSubItem();
            this.btnCheckAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnDropAll = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.deReportsEndDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.gcInspectorates = new DevExpress.XtraGrid.GridControl();
            this.bindingViewModel = new System.Windows.Forms.BindingSource(this.components);
            this.gvInspectorates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInspectorateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceReportDelivered = new DevExpress.XtraEditors.CheckEdit();
            this.teReportName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.leTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingReportTemplates = new System.Windows.Forms.BindingSource(this.components);
            this.seYear = new DevExpress.XtraEditors.SpinEdit();
            this.leMonth = new DevExpress.XtraEditors.LookUpEdit();
            this.monthsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leQuartel = new DevExpress.XtraEditors.LookUpEdit();
            this.quartersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.liReportName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgPeriod = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liDateType = new DevExpress.XtraLayout.LayoutControlItem();
            this.liMonth = new DevExpress.XtraLayout.LayoutControlItem();
            this.liQuartel = new DevExpress.XtraLayout.LayoutControlItem();
            this.liYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.liReportDelivered = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgcInspectorates = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liInspectorates = new DevExpress.XtraLayout.LayoutControlItem();
            this.liBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.liReportEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReportsEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReportsEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInspectorates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingViewModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInspectorates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReportDelivered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingReportTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leQuartel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quartersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liQuartel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportDelivered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgcInspectorates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            this.SuspendLayout();
            // 
            // editFormButtonsControl
            // 
            this.editFormButtonsControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl.Location = new System.Drawing.Point(0, 575);
            this.editFormButtonsControl.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl.Name = "editFormButtonsControl";
            this.editFormButtonsControl.Size = new System.Drawing.Size(800, 36);
            this.editFormButtonsControl.TabIndex = 0;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.rgDateType);
            this.layoutControl.Controls.Add(this.deReportsEndDate);
            this.layoutControl.Controls.Add(this.standaloneBarDockControl);
            this.layoutControl.Controls.Add(this.gcInspectorates);
            this.layoutControl.Controls.Add(this.ceReportDelivered);
            this.layoutControl.Controls.Add(this.teReportName);
            this.layoutControl.Controls.Add(this.leTemplate);
            this.layoutControl.Controls.Add(this.seYear);
            this.layoutControl.Controls.Add(this.leMonth);
            this.layoutControl.Controls.Add(this.leQuartel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1302, 235, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(800, 575);
            this.layoutControl.TabIndex = 1;
            this.layoutControl.Text = "layoutControl";
            // 
            // rgDateType
            // 
            this.rgDateType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingReport, "PeriodType", true));
            this.rgDateType.Location = new System.Drawing.Point(139, 114);
            this.rgDateType.MenuManager = this.barManager;
            this.rgDateType.Name = "rgDateType";
            this.rgDateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Месяц"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Квартал"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Год")});
            this.rgDateType.Size = new System.Drawing.Size(259, 68);
            this.rgDateType.StyleController = this.layoutControl;
            this.rgDateType.TabIndex = 13;
            this.rgDateType.SelectedIndexChanged += new System.EventHandler(this.rgDateType_SelectedIndexChanged);
            // 
            // bindingReport
            // 
            this.bindingReport.DataSource = typeof(IS.DaldeNia.Core.Data.ReportRegister);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAccess,
            this.btnCheckAll,
            this.btnDropAll});
            this.barManager.MaxItemId = 11;
            // 
            // bar
            // 
            this.bar.BarName = "Tools";
            this.bar.DockCol = 0;
            this.bar.DockRow = 0;
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccess)});
            this.bar.OptionsBar.AllowQuickCustomization = false;
            this.bar.OptionsBar.DisableClose = true;
            this.bar.OptionsBar.DisableCustomization = true;
            this.bar.OptionsBar.DrawDragBorder = false;
            this.bar.OptionsBar.UseWholeRow = true;
            this.bar.StandaloneBarDockControl = this.standaloneBarDockControl;
            this.bar.Text = "Tools";
            // 
            // btnAccess
            // 
            this.btnAccess.Glyph = global::IS.DaldeNia.UI.NSI.Properties.Resources.check2_32;
            this.btnAccess.Id = 6;
            this.btnAccess.LargeGlyph = global::IS.DaldeNia.UI.NSI.Properties.Resources.check2_32;
            this.btnAccess.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCheckAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDropAll)});
            this.btnAccess.Name = "btnAccess";
            this.btnAccess.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Caption = "Отметить все инспекции";
            this.btnCheckAll.Id = 8;
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheck_ItemClick);
            // 
            // btnDropAll
            // 
            this.btnDropAll.Caption = "Снять отметки со всех инспекций";
            this.btnDropAll.Id = 10;
            this.btnDropAll.Name = "btnDropAll";
            this.btnDropAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheck_ItemClick);
            // 
            // standaloneBarDockControl
            // 
            this.standaloneBarDockControl.CausesValidation = false;
            this.standaloneBarDockControl.Location = new System.Drawing.Point(24, 229);
            this.standaloneBarDockControl.Name = "standaloneBarDockControl";
            this.standaloneBarDockControl.Size = new System.Drawing.Size(752, 47);
            this.standaloneBarDockControl.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 611);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 611);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 611);
            // 
            // deReportsEndDate
            // 
            this.deReportsEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingReport, "ReportEndDate", true));
            this.deReportsEndDate.EditValue = null;
            this.deReportsEndDate.Location = new System.Drawing.Point(616, 543);
            this.deReportsEndDate.MenuManager = this.barManager;
            this.deReportsEndDate.Name = "deReportsEndDate";
            this.deReportsEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deReportsEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReportsEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deReportsEndDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deReportsEndDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deReportsEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deReportsEndDate.Size = new System.Drawing.Size(172, 20);
            this.deReportsEndDate.StyleController = this.layoutControl;
            this.deReportsEndDate.TabIndex = 11;
            // 
            // gcInspectorates
            // 
            this.gcInspectorates.DataMember = "InspectoratesAccess";
            this.gcInspectorates.DataSource = this.bindingViewModel;
            this.gcInspectorates.Location = new System.Drawing.Point(24, 280);
            this.gcInspectorates.MainView = this.gvInspectorates;
            this.gcInspectorates.Name = "gcInspectorates";
            this.gcInspectorates.Size = new System.Drawing.Size(752, 247);
            this.gcInspectorates.TabIndex = 9;
            this.gcInspectorates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInspectorates});
            // 
            // bindingViewModel
            // 
            this.bindingViewModel.DataSource = typeof(IS.DaldeNia.UI.NSI.ReportRegisterEditViewModel);
            // 
            // gvInspectorates
            // 
            this.gvInspectorates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInspectorateName,
            this.colAccessState});
            this.gvInspectorates.GridControl = this.gcInspectorates;
            this.gvInspectorates.Name = "gvInspectorates";
            this.gvInspectorates.OptionsView.ShowGroupPanel = false;
            // 
            // colInspectorateName
            // 
            this.colInspectorateName.Caption = "Наименование инспекции";
            this.colInspectorateName.FieldName = "InspectorateName";
            this.colInspectorateName.Name = "colInspectorateName";
            this.colInspectorateName.OptionsColumn.ReadOnly = true;
            this.colInspectorateName.Visible = true;
            this.colInspectorateName.VisibleIndex = 0;
            // 
            // colAccessState
            // 
            this.colAccessState.Caption = "Доступ";
            this.colAccessState.FieldName = "AccessState";
            this.colAccessState.Name = "colAccessState";
            this.colAccessState.Visible = true;
            this.colAccessState.VisibleIndex = 1;
            // 
            // ceReportDelivered
            // 
            this.ceReportDelivered.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingReport, "ReportDelivered", true));
            this.ceReportDelivered.Location = new System.Drawing.Point(127, 60);
            this.ceReportDelivered.Name = "ceReportDelivered";
            this.ceReportDelivered.Properties.Caption = "";
            this.ceReportDelivered.Size = new System.Drawing.Size(661, 19);
            this.ceReportDelivered.StyleController = this.layoutControl;
            this.ceReportDelivered.TabIndex = 8;
            // 
            // teReportName
            // 
            this.teReportName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingReport, "Name", true));
            this.teReportName.Location = new System.Drawing.Point(127, 36);
            this.teReportName.Name = "teReportName";
            this.teReportName.Size = new System.Drawing.Size(661, 20);
            this.teReportName.StyleController = this.layoutControl;
            this.teReportName.TabIndex = 5;
            // 
            // leTemplate
            // 
            this.leTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingReport, "ReportTemplate_Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.leTemplate.Location = new System.Drawing.Point(127, 12);
            this.leTemplate.Name = "leTemplate";
            this.leTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leTemplate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование шаблона")});
            this.leTemplate.Properties.DataSource = this.bindingReportTemplates;
            this.leTemplate.Properties.DisplayMember = "Name";
            this.leTemplate.Properties.NullText = "";
            this.leTemplate.Properties.PopupSizeable = false;
            this.leTemplate.Properties.ValueMember = "Id";
            this.leTemplate.Size = new System.Drawing.Size(661, 20);
            this.leTemplate.StyleController = this.layoutControl;
            this.leTemplate.TabIndex = 4;
            this.leTemplate.EditValueChanged += new System.EventHandler(this.leTemplate_EditValueChanged);
            // 
            // bindingReportTemplates
            // 
            this.bindingReportTemplates.DataMember = "ReportTemplates";
            this.bindingReportTemplates.DataSource = this.bindingViewModel;
            // 
            // seYear
            // 
            this.seYear.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingViewModel, "Year", true));
            this.seYear.EditValue = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.seYear.Location = new System.Drawing.Point(517, 162);
            this.seYear.MenuManager = this.barManager;
            this.seYear.Name = "seYear";
            this.seYear.Properties.Appearance.Options.UseTextOptions = true;
            this.seYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seYear.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seYear.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seYear.Properties.MinValue = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.seYear.Size = new System.Drawing.Size(259, 20);
            this.seYear.StyleController = this.layoutControl;
            this.seYear.TabIndex = 16;
            // 
            // leMonth
            // 
            this.leMonth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingViewModel, "Month", true));
            this.leMonth.EditValue = " ";
            this.leMonth.Location = new System.Drawing.Point(517, 114);
            this.leMonth.MenuManager = this.barManager;
            this.leMonth.Name = "leMonth";
            this.leMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.leMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.leMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leMonth.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Месяц")});
            this.leMonth.Properties.DataSource = this.monthsBindingSource;
            this.leMonth.Properties.DisplayMember = "Name";
            this.leMonth.Properties.DropDownRows = 4;
            this.leMonth.Properties.NullText = "";
            this.leMonth.Properties.PopupSizeable = false;
            this.leMonth.Properties.ValueMember = "Number";
            this.leMonth.Size = new System.Drawing.Size(259, 20);
            this.leMonth.StyleController = this.layoutControl;
            this.leMonth.TabIndex = 14;
            // 
            // monthsBindingSource
            // 
            this.monthsBindingSource.DataMember = "Months";
            this.monthsBindingSource.DataSource = this.bindingViewModel;
            // 
            // leQuartel
            // 
            this.leQuartel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingViewModel, "Quater", true));
            this.leQuartel.EditValue = " ";
            this.leQuartel.Location = new System.Drawing.Point(517, 138);
            this.leQuartel.MenuManager = this.barManager;
            this.leQuartel.Name = "leQuartel";
            this.leQuartel.Properties.Appearance.Options.UseTextOptions = true;
            this.leQuartel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.leQuartel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leQuartel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Квартал")});
            this.leQuartel.Properties.DataSource = this.quartersBindingSource;
            this.leQuartel.Properties.DisplayMember = "Name";
            this.leQuartel.Properties.NullText = "";
            this.leQuartel.Properties.PopupSizeable = false;
            this.leQuartel.Properties.ValueMember = "Number";
            this.leQuartel.Size = new System.Drawing.Size(259, 20);
            this.leQuartel.StyleController = this.layoutControl;
            this.leQuartel.TabIndex = 15;
            // 
            // quartersBindingSource
            // 
            this.quartersBindingSource.DataMember = "Quarters";
            this.quartersBindingSource.DataSource = this.bindingViewModel;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "Root";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liTemplate,
            this.liReportName,
            this.lcgPeriod,
            this.liReportDelivered,
            this.lgcInspectorates,
            this.liReportEndDate,
            this.emptySpaceItem});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "Root";
            this.layoutControlGroup.Size = new System.Drawing.Size(800, 575);
            this.layoutControlGroup.Text = "Root";
            this.layoutControlGroup.TextVisible = false;
            // 
            // liTemplate
            // 
            this.liTemplate.Control = this.leTemplate;
            this.liTemplate.CustomizationFormText = "Шаблон отчета";
            this.liTemplate.Location = new System.Drawing.Point(0, 0);
            this.liTemplate.Name = "liTemplate";
            this.liTemplate.Size = new System.Drawing.Size(780, 24);
            this.liTemplate.Text = "Шаблон отчета";
            this.liTemplate.TextSize = new System.Drawing.Size(112, 13);
            // 
            // liReportName
            // 
            this.liReportName.Control = this.teReportName;
            this.liReportName.CustomizationFormText = "Наименование отчета";
            this.liReportName.Location = new System.Drawing.Point(0, 24);
            this.liReportName.Name = "liReportName";
            this.liReportName.Size = new System.Drawing.Size(780, 24);
            this.liReportName.Text = "Наименование отчета";
            this.liReportName.TextSize = new System.Drawing.Size(112, 13);
            // 
            // lcgPeriod
            // 
            this.lcgPeriod.CustomizationFormText = "lcgPeriod";
            this.lcgPeriod.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liDateType,
            this.liMonth,
            this.liQuartel,
            this.liYear});
            this.lcgPeriod.Location = new System.Drawing.Point(0, 71);
            this.lcgPeriod.Name = "lcgPeriod";
            this.lcgPeriod.Size = new System.Drawing.Size(780, 115);
            this.lcgPeriod.Text = "Период формирования отчета";
            // 
            // liDateType
            // 
            this.liDateType.Control = this.rgDateType;
            this.liDateType.CustomizationFormText = "Тип периода";
            this.liDateType.Location = new System.Drawing.Point(0, 0);
            this.liDateType.MinSize = new System.Drawing.Size(378, 72);
            this.liDateType.Name = "liDateType";
            this.liDateType.Size = new System.Drawing.Size(378, 72);
            this.liDateType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liDateType.Text = "Тип периода";
            this.liDateType.TextSize = new System.Drawing.Size(112, 13);
            // 
            // liMonth
            // 
            this.liMonth.Control = this.leMonth;
            this.liMonth.CustomizationFormText = "Месяц";
            this.liMonth.Location = new System.Drawing.Point(378, 0);
            this.liMonth.Name = "liMonth";
            this.liMonth.Size = new System.Drawing.Size(378, 24);
            this.liMonth.Text = "Месяц";
            this.liMonth.TextSize = new System.Drawing.Size(112, 13);
            // 
            // liQuartel
            // 
            this.liQuartel.Control = this.leQuartel;
            this.liQuartel.CustomizationFormText = "Квартал";
            this.liQuartel.Location = new System.Drawing.Point(378, 24);
            this.liQuartel.Name = "liQuartel";
            this.liQuartel.Size = new System.Drawing.Size(378, 24);
            this.liQuartel.Text = "Квартал";
            this.liQuartel.TextSize = new System.Drawing.Size(112, 13);
            // 
            // liYear
            // 
            this.liYear.Control = this.seYear;
            this.liYear.CustomizationFormText = "Год";
            this.liYear.Location = new System.Drawing.Point(378, 48);
            this.liYear.Name = "liYear";
            this.liYear.Size = new System.Drawing.Size(378, 24);
            this.liYear.Text = "Год";
            this.liYear.TextSize = new System.Drawing.Size(112, 13);
            // 
            // liReportDelivered
            // 
            this.liReportDelivered.Control = this.ceReportDelivered;
            this.liReportDelivered.CustomizationFormText = "Отчет сдан";
            this.liReportDelivered.Location = new System.Drawing.Point(0, 48);
            this.liReportDelivered.Name = "liReportDelivered";
            this.liReportDelivered.Size = new System.Drawing.Size(780, 23);
            this.liReportDelivered.Text = "Отчет сдан";
            this.liReportDelivered.TextSize = new System.Drawing.Size(112, 13);
            // 
            // lgcInspectorates
            // 
            this.lgcInspectorates.CustomizationFormText = "Доступ";
            this.lgcInspectorates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liInspectorates,
            this.liBar});
            this.lgcInspectorates.Location = new System.Drawing.Point(0, 186);
            this.lgcInspectorates.Name = "lgcInspectorates";
            this.lgcInspectorates.Size = new System.Drawing.Size(780, 345);
            this.lgcInspectorates.Text = "Доступ";
            // 
            // liInspectorates
            // 
            this.liInspectorates.Control = this.gcInspectorates;
            this.liInspectorates.CustomizationFormText = "liInspectorates";
            this.liInspectorates.Location = new System.Drawing.Point(0, 51);
            this.liInspectorates.Name = "liInspectorates";
            this.liInspectorates.Size = new System.Drawing.Size(756, 251);
            this.liInspectorates.Text = "liInspectorates";
            this.liInspectorates.TextSize = new System.Drawing.Size(0, 0);
            this.liInspectorates.TextToControlDistance = 0;
            this.liInspectorates.TextVisible = false;
            // 
            // liBar
            // 
            this.liBar.Control = this.standaloneBarDockControl;
            this.liBar.CustomizationFormText = "liBar";
            this.liBar.Location = new System.Drawing.Point(0, 0);
            this.liBar.Name = "liBar";
            this.liBar.Size = new System.Drawing.Size(756, 51);
            this.liBar.Text = "liBar";
            this.liBar.TextSize = new System.Drawing.Size(0, 0);
            this.liBar.TextToControlDistance = 0;
            this.liBar.TextVisible = false;
            // 
            // liReportEndDate
            // 
            this.liReportEndDate.Control = this.deReportsEndDate;
            this.liReportEndDate.CustomizationFormText = "Дата окончания предоставления отчета";
            this.liReportEndDate.Location = new System.Drawing.Point(390, 531);
            this.liReportEndDate.Name = "liReportEndDate";
            this.liReportEndDate.Size = new System.Drawing.Size(390, 24);
            this.liReportEndDate.Text = "Дата окончания предоставления отчета";
            this.liReportEndDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liReportEndDate.TextSize = new System.Drawing.Size(209, 13);
            this.liReportEndDate.TextToControlDistance = 5;
            // 
            // emptySpaceItem
            // 
            this.emptySpaceItem.AllowHotTrack = false;
            this.emptySpaceItem.CustomizationFormText = "emptySpaceItem";
            this.emptySpaceItem.Location = new System.Drawing.Point(0, 531);
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.emptySpaceItem.Size = new System.Drawing.Size(390, 24);
            this.emptySpaceItem.Text = "emptySpaceItem";
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ReportRegisterEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 611);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.editFormButtonsControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ReportRegisterEditWinForm";
            this.Text = "Создание отчета";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReportsEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReportsEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInspectorates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingViewModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInspectorates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReportDelivered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingReportTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leQuartel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quartersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liQuartel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportDelivered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgcInspectorates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Common.WinControls.EditFormButtonsControl editFormButtonsControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private Common.WinControls.DataTextEdit teReportName;
        private DevExpress.XtraLayout.LayoutControlItem liTemplate;
        private DevExpress.XtraLayout.LayoutControlItem liReportName;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPeriod;
        private DevExpress.XtraGrid.GridControl gcInspectorates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInspectorates;
        private DevExpress.XtraEditors.CheckEdit ceReportDelivered;
        private DevExpress.XtraLayout.LayoutControlItem liReportDelivered;
        private DevExpress.XtraLayout.LayoutControlItem liInspectorates;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl;
        private DevExpress.XtraLayout.LayoutControlGroup lgcInspectorates;
        private DevExpress.XtraLayout.LayoutControlItem liBar;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Common.WinControls.CurrentDateEdit deReportsEndDate;
        private DevExpress.XtraLayout.LayoutControlItem liReportEndDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private System.Windows.Forms.BindingSource bindingReport;
        private DevExpress.XtraBars.BarSubItem btnAccess;
        private DevExpress.XtraBars.BarButtonItem btnCheckAll;
        private DevExpress.XtraBars.BarButtonItem btnDropAll;
        private System.Windows.Forms.BindingSource bindingViewModel;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorateName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessState;
        private DevExpress.XtraEditors.LookUpEdit leTemplate;
        private System.Windows.Forms.BindingSource bindingReportTemplates;
        private DevExpress.XtraEditors.RadioGroup rgDateType;
        private DevExpress.XtraLayout.LayoutControlItem liDateType;
        private DevExpress.XtraLayout.LayoutControlItem liQuartel;
        private DevExpress.XtraLayout.LayoutControlItem liYear;
        private DevExpress.XtraEditors.SpinEdit seYear;
        private DevExpress.XtraLayout.LayoutControlItem liMonth;
        private DevExpress.XtraEditors.LookUpEdit leMonth;
        private System.Windows.Forms.BindingSource monthsBindingSource;
        private DevExpress.XtraEditors.LookUpEdit leQuartel;
        private System.Windows.Forms.BindingSource quartersBindingSource;
    }
}
