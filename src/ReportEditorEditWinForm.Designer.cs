namespace IS.DaldeNia.UI.NSI
{
    partial class ReportEditorEditWinForm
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.editFormButtonsControl = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.teReportPeriodInsp = new DevExpress.XtraEditors.TextEdit();
            this.bindingPeriodExcel = new System.Windows.Forms.BindingSource();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.bar = new DevExpress.XtraBars.Bar();
            this.Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Del = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Edit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.standaloneBarDockControl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.bindingViewModel = new System.Windows.Forms.BindingSource();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellNameYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellNameInsp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellNameInspYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelTemplateInspectorate = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplateInspectorate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.teTemplateInspectorateName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teTemplateName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.ceAccess = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.teShortName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teReportPeriod = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liName = new DevExpress.XtraLayout.LayoutControlItem();
            this.liShortName = new DevExpress.XtraLayout.LayoutControlItem();
            this.liAccess = new DevExpress.XtraLayout.LayoutControlItem();
            this.liExcel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liStandaloneBarDockControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.liData = new DevExpress.XtraLayout.LayoutControlItem();
            this.liReportPeriodGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liReportPeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.liReportPeriodInsp = new DevExpress.XtraLayout.LayoutControlItem();
            this.liTemplate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liTemplateName = new DevExpress.XtraLayout.LayoutControlItem();
            this.liAddTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDelTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.liTemplateInspectorate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liTemplateInspectorateName = new DevExpress.XtraLayout.LayoutControlItem();
            this.liAddTemplateInspectorate = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDelTemplateInspectorate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teReportPeriodInsp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingPeriodExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingViewModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTemplateInspectorateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTemplateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAccess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReportPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liStandaloneBarDockControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportPeriodGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportPeriodInsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplateName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAddTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDelTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplateInspectorate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplateInspectorateName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAddTemplateInspectorate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDelTemplateInspectorate)).BeginInit();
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
            this.layoutControl.Controls.Add(this.teReportPeriodInsp);
            this.layoutControl.Controls.Add(this.gcData);
            this.layoutControl.Controls.Add(this.btnDelTemplateInspectorate);
            this.layoutControl.Controls.Add(this.btnAddTemplateInspectorate);
            this.layoutControl.Controls.Add(this.btnDelTemplate);
            this.layoutControl.Controls.Add(this.btnAddTemplate);
            this.layoutControl.Controls.Add(this.teTemplateInspectorateName);
            this.layoutControl.Controls.Add(this.teTemplateName);
            this.layoutControl.Controls.Add(this.standaloneBarDockControl);
            this.layoutControl.Controls.Add(this.ceAccess);
            this.layoutControl.Controls.Add(this.teShortName);
            this.layoutControl.Controls.Add(this.teName);
            this.layoutControl.Controls.Add(this.teReportPeriod);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(830, 458, 537, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(800, 575);
            this.layoutControl.TabIndex = 1;
            this.layoutControl.Text = "layoutControl";
            // 
            // teReportPeriodInsp
            // 
            this.teReportPeriodInsp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingPeriodExcel, "CellNameInsp", true));
            this.teReportPeriodInsp.Location = new System.Drawing.Point(577, 136);
            this.teReportPeriodInsp.MenuManager = this.barManager;
            this.teReportPeriodInsp.Name = "teReportPeriodInsp";
            this.teReportPeriodInsp.Properties.Mask.EditMask = "[A-Z]+[1-9][0-9]*";
            this.teReportPeriodInsp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teReportPeriodInsp.Properties.Mask.ShowPlaceHolders = false;
            this.teReportPeriodInsp.Size = new System.Drawing.Size(196, 20);
            this.teReportPeriodInsp.StyleController = this.layoutControl;
            this.teReportPeriodInsp.TabIndex = 20;
            // 
            // bindingPeriodExcel
            // 
            this.bindingPeriodExcel.DataSource = typeof(IS.DaldeNia.Core.Data.ReportTemplateExcel);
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
            this.Add,
            this.Del,
            this.Edit});
            this.barManager.MaxItemId = 5;
            // 
            // bar
            // 
            this.bar.BarName = "Tools";
            this.bar.DockCol = 0;
            this.bar.DockRow = 0;
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.Del),
            new DevExpress.XtraBars.LinkPersistInfo(this.Edit)});
            this.bar.OptionsBar.AllowQuickCustomization = false;
            this.bar.OptionsBar.DisableClose = true;
            this.bar.OptionsBar.DisableCustomization = true;
            this.bar.OptionsBar.DrawDragBorder = false;
            this.bar.OptionsBar.UseWholeRow = true;
            this.bar.StandaloneBarDockControl = this.standaloneBarDockControl;
            this.bar.Text = "Tools";
            // 
            // Add
            // 
            this.Add.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
            this.Add.Description = "Добавить";
            this.Add.Glyph = global::IS.DaldeNia.UI.NSI.Properties.Resources.add2_32;
            this.Add.Id = 0;
            this.Add.LargeGlyph = global::IS.DaldeNia.UI.NSI.Properties.Resources.add2_32;
            this.Add.Name = "Add";
            this.Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Add_ItemClick);
            // 
            // Del
            // 
            this.Del.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
            this.Del.Description = "Удалить";
            this.Del.Glyph = global::IS.DaldeNia.UI.NSI.Properties.Resources.delete2_32;
            this.Del.Id = 1;
            this.Del.LargeGlyph = global::IS.DaldeNia.UI.NSI.Properties.Resources.delete2_32;
            this.Del.Name = "Del";
            this.Del.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Del_ItemClick);
            // 
            // Edit
            // 
            this.Edit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
            this.Edit.Description = "Изменить";
            this.Edit.Glyph = global::IS.DaldeNia.UI.NSI.Properties.Resources.replace2_32;
            this.Edit.Id = 2;
            this.Edit.LargeGlyph = global::IS.DaldeNia.UI.NSI.Properties.Resources.replace2_32;
            this.Edit.Name = "Edit";
            this.Edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Edit_ItemClick);
            // 
            // standaloneBarDockControl
            // 
            this.standaloneBarDockControl.CausesValidation = false;
            this.standaloneBarDockControl.Location = new System.Drawing.Point(24, 163);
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
            // gcData
            // 
            this.gcData.DataMember = "ReportTemplateExcels";
            this.gcData.DataSource = this.bindingViewModel;
            this.gcData.Location = new System.Drawing.Point(24, 214);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(752, 281);
            this.gcData.TabIndex = 16;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // bindingViewModel
            // 
            this.bindingViewModel.DataSource = typeof(IS.DaldeNia.UI.NSI.ReportEditorEditViewModel);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFieldName,
            this.colCellName,
            this.colCellNameYear,
            this.colCellNameInsp,
            this.colCellNameInspYear});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsBehavior.ReadOnly = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "Наименование поля";
            this.colFieldName.FieldName = "FieldName";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 0;
            this.colFieldName.Width = 200;
            // 
            // colCellName
            // 
            this.colCellName.Caption = "Адрес ячейки";
            this.colCellName.FieldName = "CellName";
            this.colCellName.Name = "colCellName";
            this.colCellName.Visible = true;
            this.colCellName.VisibleIndex = 1;
            this.colCellName.Width = 200;
            // 
            // colCellNameYear
            // 
            this.colCellNameYear.Caption = "Адрес ячейки \"С начала года\"";
            this.colCellNameYear.FieldName = "CellNameYear";
            this.colCellNameYear.Name = "colCellNameYear";
            this.colCellNameYear.Visible = true;
            this.colCellNameYear.VisibleIndex = 2;
            this.colCellNameYear.Width = 200;
            // 
            // colCellNameInsp
            // 
            this.colCellNameInsp.Caption = "Адрес ячейки для отчетов в разрезе инспекций";
            this.colCellNameInsp.FieldName = "CellNameInsp";
            this.colCellNameInsp.Name = "colCellNameInsp";
            this.colCellNameInsp.Visible = true;
            this.colCellNameInsp.VisibleIndex = 3;
            this.colCellNameInsp.Width = 200;
            // 
            // colCellNameInspYear
            // 
            this.colCellNameInspYear.Caption = "Адрес ячейки \"С начала года\" для отчетов в разрезе инспекций";
            this.colCellNameInspYear.FieldName = "CellNameInspYear";
            this.colCellNameInspYear.Name = "colCellNameInspYear";
            this.colCellNameInspYear.Visible = true;
            this.colCellNameInspYear.VisibleIndex = 4;
            this.colCellNameInspYear.Width = 200;
            // 
            // btnDelTemplateInspectorate
            // 
            this.btnDelTemplateInspectorate.Image = global::IS.DaldeNia.UI.NSI.Properties.Resources.delete2_16;
            this.btnDelTemplateInspectorate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelTemplateInspectorate.Location = new System.Drawing.Point(765, 540);
            this.btnDelTemplateInspectorate.Name = "btnDelTemplateInspectorate";
            this.btnDelTemplateInspectorate.Size = new System.Drawing.Size(22, 22);
            this.btnDelTemplateInspectorate.StyleController = this.layoutControl;
            this.btnDelTemplateInspectorate.TabIndex = 14;
            this.btnDelTemplateInspectorate.Click += new System.EventHandler(this.DelTemplate);
            // 
            // btnAddTemplateInspectorate
            // 
            this.btnAddTemplateInspectorate.Image = global::IS.DaldeNia.UI.NSI.Properties.Resources.add2_16;
            this.btnAddTemplateInspectorate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddTemplateInspectorate.Location = new System.Drawing.Point(739, 540);
            this.btnAddTemplateInspectorate.Name = "btnAddTemplateInspectorate";
            this.btnAddTemplateInspectorate.Size = new System.Drawing.Size(22, 22);
            this.btnAddTemplateInspectorate.StyleController = this.layoutControl;
            this.btnAddTemplateInspectorate.TabIndex = 13;
            this.btnAddTemplateInspectorate.Click += new System.EventHandler(this.AddTemplate);
            // 
            // btnDelTemplate
            // 
            this.btnDelTemplate.Image = global::IS.DaldeNia.UI.NSI.Properties.Resources.delete2_16;
            this.btnDelTemplate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelTemplate.Location = new System.Drawing.Point(765, 512);
            this.btnDelTemplate.Name = "btnDelTemplate";
            this.btnDelTemplate.Size = new System.Drawing.Size(22, 22);
            this.btnDelTemplate.StyleController = this.layoutControl;
            this.btnDelTemplate.TabIndex = 12;
            this.btnDelTemplate.Click += new System.EventHandler(this.DelTemplate);
            // 
            // btnAddTemplate
            // 
            this.btnAddTemplate.Image = global::IS.DaldeNia.UI.NSI.Properties.Resources.add2_16;
            this.btnAddTemplate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddTemplate.Location = new System.Drawing.Point(739, 512);
            this.btnAddTemplate.Name = "btnAddTemplate";
            this.btnAddTemplate.Size = new System.Drawing.Size(22, 22);
            this.btnAddTemplate.StyleController = this.layoutControl;
            this.btnAddTemplate.TabIndex = 11;
            this.btnAddTemplate.Click += new System.EventHandler(this.AddTemplate);
            // 
            // teTemplateInspectorateName
            // 
            this.teTemplateInspectorateName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingViewModel, "TemplateInspectorateExcelFileName", true));
            this.teTemplateInspectorateName.Location = new System.Drawing.Point(181, 540);
            this.teTemplateInspectorateName.Name = "teTemplateInspectorateName";
            this.teTemplateInspectorateName.Properties.ReadOnly = true;
            this.teTemplateInspectorateName.Size = new System.Drawing.Size(554, 20);
            this.teTemplateInspectorateName.StyleController = this.layoutControl;
            this.teTemplateInspectorateName.TabIndex = 10;
            // 
            // teTemplateName
            // 
            this.teTemplateName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingViewModel, "TemplateExcelFileName", true));
            this.teTemplateName.Location = new System.Drawing.Point(181, 512);
            this.teTemplateName.Name = "teTemplateName";
            this.teTemplateName.Properties.ReadOnly = true;
            this.teTemplateName.Size = new System.Drawing.Size(554, 20);
            this.teTemplateName.StyleController = this.layoutControl;
            this.teTemplateName.TabIndex = 9;
            // 
            // ceAccess
            // 
            this.ceAccess.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "AccessForUsers", true));
            this.ceAccess.Location = new System.Drawing.Point(180, 60);
            this.ceAccess.Name = "ceAccess";
            this.ceAccess.Properties.Caption = "";
            this.ceAccess.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ceAccess.Size = new System.Drawing.Size(608, 19);
            this.ceAccess.StyleController = this.layoutControl;
            this.ceAccess.TabIndex = 6;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ReportTemplate);
            // 
            // teShortName
            // 
            this.teShortName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ShortName", true));
            this.teShortName.Location = new System.Drawing.Point(180, 36);
            this.teShortName.Name = "teShortName";
            this.teShortName.Size = new System.Drawing.Size(608, 20);
            this.teShortName.StyleController = this.layoutControl;
            this.teShortName.TabIndex = 5;
            // 
            // teName
            // 
            this.teName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Name", true));
            this.teName.Location = new System.Drawing.Point(180, 12);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(608, 20);
            this.teName.StyleController = this.layoutControl;
            this.teName.TabIndex = 4;
            // 
            // teReportPeriod
            // 
            this.teReportPeriod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingPeriodExcel, "CellName", true));
            this.teReportPeriod.Location = new System.Drawing.Point(202, 136);
            this.teReportPeriod.MenuManager = this.barManager;
            this.teReportPeriod.Name = "teReportPeriod";
            this.teReportPeriod.Properties.Mask.EditMask = "[A-Z]+[1-9][0-9]*";
            this.teReportPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teReportPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.teReportPeriod.Size = new System.Drawing.Size(196, 20);
            this.teReportPeriod.StyleController = this.layoutControl;
            this.teReportPeriod.TabIndex = 18;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liName,
            this.liShortName,
            this.liAccess,
            this.liExcel,
            this.liTemplate,
            this.liTemplateInspectorate});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(800, 575);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // liName
            // 
            this.liName.Control = this.teName;
            this.liName.CustomizationFormText = "Наименование шаблона";
            this.liName.Location = new System.Drawing.Point(0, 0);
            this.liName.Name = "liName";
            this.liName.Size = new System.Drawing.Size(780, 24);
            this.liName.Text = "Наименование шаблона";
            this.liName.TextSize = new System.Drawing.Size(165, 13);
            // 
            // liShortName
            // 
            this.liShortName.Control = this.teShortName;
            this.liShortName.CustomizationFormText = "Краткое наименование шаблона";
            this.liShortName.Location = new System.Drawing.Point(0, 24);
            this.liShortName.Name = "liShortName";
            this.liShortName.Size = new System.Drawing.Size(780, 24);
            this.liShortName.Text = "Краткое наименование шаблона";
            this.liShortName.TextSize = new System.Drawing.Size(165, 13);
            // 
            // liAccess
            // 
            this.liAccess.Control = this.ceAccess;
            this.liAccess.CustomizationFormText = "Доступен для пользователей";
            this.liAccess.Location = new System.Drawing.Point(0, 48);
            this.liAccess.Name = "liAccess";
            this.liAccess.Size = new System.Drawing.Size(780, 23);
            this.liAccess.Text = "Доступен для пользователей";
            this.liAccess.TextSize = new System.Drawing.Size(165, 13);
            // 
            // liExcel
            // 
            this.liExcel.CustomizationFormText = "Поле - значение";
            this.liExcel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liStandaloneBarDockControl,
            this.liData,
            this.liReportPeriodGroup});
            this.liExcel.Location = new System.Drawing.Point(0, 71);
            this.liExcel.Name = "liExcel";
            this.liExcel.Size = new System.Drawing.Size(780, 428);
            this.liExcel.Text = "Поле - значение";
            // 
            // liStandaloneBarDockControl
            // 
            this.liStandaloneBarDockControl.Control = this.standaloneBarDockControl;
            this.liStandaloneBarDockControl.CustomizationFormText = "liStandaloneBarDockControl";
            this.liStandaloneBarDockControl.Location = new System.Drawing.Point(0, 49);
            this.liStandaloneBarDockControl.Name = "liStandaloneBarDockControl";
            this.liStandaloneBarDockControl.Size = new System.Drawing.Size(756, 51);
            this.liStandaloneBarDockControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.liStandaloneBarDockControl.Text = "liStandaloneBarDockControl";
            this.liStandaloneBarDockControl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liStandaloneBarDockControl.TextSize = new System.Drawing.Size(0, 0);
            this.liStandaloneBarDockControl.TextToControlDistance = 0;
            this.liStandaloneBarDockControl.TextVisible = false;
            // 
            // liData
            // 
            this.liData.Control = this.gcData;
            this.liData.CustomizationFormText = "liData";
            this.liData.Location = new System.Drawing.Point(0, 100);
            this.liData.Name = "liData";
            this.liData.Size = new System.Drawing.Size(756, 285);
            this.liData.Text = "liData";
            this.liData.TextSize = new System.Drawing.Size(0, 0);
            this.liData.TextToControlDistance = 0;
            this.liData.TextVisible = false;
            // 
            // liReportPeriodGroup
            // 
            this.liReportPeriodGroup.CustomizationFormText = "Адреса ячеек Excel для записи периода формирования отчета";
            this.liReportPeriodGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liReportPeriod,
            this.liReportPeriodInsp});
            this.liReportPeriodGroup.Location = new System.Drawing.Point(0, 0);
            this.liReportPeriodGroup.Name = "liReportPeriodGroup";
            this.liReportPeriodGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.liReportPeriodGroup.Size = new System.Drawing.Size(756, 49);
            this.liReportPeriodGroup.Text = "Адреса ячеек Excel для записи периода формирования отчета";
            // 
            // liReportPeriod
            // 
            this.liReportPeriod.Control = this.teReportPeriod;
            this.liReportPeriod.CustomizationFormText = "Для сводного отчета";
            this.liReportPeriod.Location = new System.Drawing.Point(0, 0);
            this.liReportPeriod.Name = "liReportPeriod";
            this.liReportPeriod.Size = new System.Drawing.Size(375, 24);
            this.liReportPeriod.Text = "Для сводного отчета";
            this.liReportPeriod.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liReportPeriod.TextSize = new System.Drawing.Size(170, 13);
            this.liReportPeriod.TextToControlDistance = 5;
            // 
            // liReportPeriodInsp
            // 
            this.liReportPeriodInsp.Control = this.teReportPeriodInsp;
            this.liReportPeriodInsp.CustomizationFormText = "Для отчета в разрезе инспекций";
            this.liReportPeriodInsp.Location = new System.Drawing.Point(375, 0);
            this.liReportPeriodInsp.Name = "liReportPeriodInsp";
            this.liReportPeriodInsp.Size = new System.Drawing.Size(375, 24);
            this.liReportPeriodInsp.Text = "Для отчета в разрезе инспекций";
            this.liReportPeriodInsp.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liReportPeriodInsp.TextSize = new System.Drawing.Size(170, 13);
            this.liReportPeriodInsp.TextToControlDistance = 5;
            // 
            // liTemplate
            // 
            this.liTemplate.CustomizationFormText = "liTemplate";
            this.liTemplate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liTemplateName,
            this.liAddTemplate,
            this.liDelTemplate});
            this.liTemplate.Location = new System.Drawing.Point(0, 499);
            this.liTemplate.Name = "liTemplate";
            this.liTemplate.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.liTemplate.Size = new System.Drawing.Size(780, 28);
            this.liTemplate.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.liTemplate.Text = "liTemplate";
            this.liTemplate.TextVisible = false;
            // 
            // liTemplateName
            // 
            this.liTemplateName.Control = this.teTemplateName;
            this.liTemplateName.CustomizationFormText = "Шаблон \"Сводный отчет\"";
            this.liTemplateName.Location = new System.Drawing.Point(0, 0);
            this.liTemplateName.Name = "liTemplateName";
            this.liTemplateName.Size = new System.Drawing.Size(726, 26);
            this.liTemplateName.Text = "Шаблон \"Сводный отчет\"";
            this.liTemplateName.TextSize = new System.Drawing.Size(165, 13);
            // 
            // liAddTemplate
            // 
            this.liAddTemplate.Control = this.btnAddTemplate;
            this.liAddTemplate.CustomizationFormText = "liAddTemplate";
            this.liAddTemplate.Location = new System.Drawing.Point(726, 0);
            this.liAddTemplate.MaxSize = new System.Drawing.Size(26, 26);
            this.liAddTemplate.MinSize = new System.Drawing.Size(26, 26);
            this.liAddTemplate.Name = "liAddTemplate";
            this.liAddTemplate.Size = new System.Drawing.Size(26, 26);
            this.liAddTemplate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liAddTemplate.Text = "liAddTemplate";
            this.liAddTemplate.TextSize = new System.Drawing.Size(0, 0);
            this.liAddTemplate.TextToControlDistance = 0;
            this.liAddTemplate.TextVisible = false;
            // 
            // liDelTemplate
            // 
            this.liDelTemplate.Control = this.btnDelTemplate;
            this.liDelTemplate.CustomizationFormText = "liDelTemplate";
            this.liDelTemplate.Location = new System.Drawing.Point(752, 0);
            this.liDelTemplate.MaxSize = new System.Drawing.Size(26, 26);
            this.liDelTemplate.MinSize = new System.Drawing.Size(26, 26);
            this.liDelTemplate.Name = "liDelTemplate";
            this.liDelTemplate.Size = new System.Drawing.Size(26, 26);
            this.liDelTemplate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liDelTemplate.Text = "liDelTemplate";
            this.liDelTemplate.TextSize = new System.Drawing.Size(0, 0);
            this.liDelTemplate.TextToControlDistance = 0;
            this.liDelTemplate.TextVisible = false;
            // 
            // liTemplateInspectorate
            // 
            this.liTemplateInspectorate.CustomizationFormText = "liTemplateInspectorate";
            this.liTemplateInspectorate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liTemplateInspectorateName,
            this.liAddTemplateInspectorate,
            this.liDelTemplateInspectorate});
            this.liTemplateInspectorate.Location = new System.Drawing.Point(0, 527);
            this.liTemplateInspectorate.Name = "liTemplateInspectorate";
            this.liTemplateInspectorate.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.liTemplateInspectorate.Size = new System.Drawing.Size(780, 28);
            this.liTemplateInspectorate.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.liTemplateInspectorate.Text = "liTemplateInspectorate";
            this.liTemplateInspectorate.TextVisible = false;
            // 
            // liTemplateInspectorateName
            // 
            this.liTemplateInspectorateName.Control = this.teTemplateInspectorateName;
            this.liTemplateInspectorateName.CustomizationFormText = "Шаблон \"В разрезе инспекций\"";
            this.liTemplateInspectorateName.Location = new System.Drawing.Point(0, 0);
            this.liTemplateInspectorateName.Name = "liTemplateInspectorateName";
            this.liTemplateInspectorateName.Size = new System.Drawing.Size(726, 26);
            this.liTemplateInspectorateName.Text = "Шаблон \"В разрезе инспекций\"";
            this.liTemplateInspectorateName.TextSize = new System.Drawing.Size(165, 13);
            // 
            // liAddTemplateInspectorate
            // 
            this.liAddTemplateInspectorate.Control = this.btnAddTemplateInspectorate;
            this.liAddTemplateInspectorate.CustomizationFormText = "liAddTemplateInspectorate";
            this.liAddTemplateInspectorate.Location = new System.Drawing.Point(726, 0);
            this.liAddTemplateInspectorate.MaxSize = new System.Drawing.Size(26, 26);
            this.liAddTemplateInspectorate.MinSize = new System.Drawing.Size(26, 26);
            this.liAddTemplateInspectorate.Name = "liAddTemplateInspectorate";
            this.liAddTemplateInspectorate.Size = new System.Drawing.Size(26, 26);
            this.liAddTemplateInspectorate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liAddTemplateInspectorate.Text = "liAddTemplateInspectorate";
            this.liAddTemplateInspectorate.TextSize = new System.Drawing.Size(0, 0);
            this.liAddTemplateInspectorate.TextToControlDistance = 0;
            this.liAddTemplateInspectorate.TextVisible = false;
            // 
            // liDelTemplateInspectorate
            // 
            this.liDelTemplateInspectorate.Control = this.btnDelTemplateInspectorate;
            this.liDelTemplateInspectorate.CustomizationFormText = "liDelTemplateInspectorate";
            this.liDelTemplateInspectorate.Location = new System.Drawing.Point(752, 0);
            this.liDelTemplateInspectorate.MaxSize = new System.Drawing.Size(26, 26);
            this.liDelTemplateInspectorate.MinSize = new System.Drawing.Size(26, 26);
            this.liDelTemplateInspectorate.Name = "liDelTemplateInspectorate";
            this.liDelTemplateInspectorate.Size = new System.Drawing.Size(26, 26);
            this.liDelTemplateInspectorate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liDelTemplateInspectorate.Text = "liDelTemplateInspectorate";
            this.liDelTemplateInspectorate.TextSize = new System.Drawing.Size(0, 0);
            this.liDelTemplateInspectorate.TextToControlDistance = 0;
            this.liDelTemplateInspectorate.TextVisible = false;
            // 
            // ReportEditorEditWinForm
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
            this.Name = "ReportEditorEditWinForm";
            this.Text = "Редактор шаблона отчета";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teReportPeriodInsp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingPeriodExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingViewModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTemplateInspectorateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTemplateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAccess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReportPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liStandaloneBarDockControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportPeriodGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportPeriodInsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplateName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAddTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDelTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplateInspectorate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTemplateInspectorateName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAddTemplateInspectorate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDelTemplateInspectorate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl;
        private DevExpress.XtraEditors.CheckEdit ceAccess;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teShortName;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem liName;
        private DevExpress.XtraLayout.LayoutControlItem liShortName;
        private DevExpress.XtraLayout.LayoutControlItem liAccess;
        private DevExpress.XtraLayout.LayoutControlGroup liExcel;
        private DevExpress.XtraLayout.LayoutControlItem liStandaloneBarDockControl;
        private System.Windows.Forms.BindingSource bindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teTemplateInspectorateName;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teTemplateName;
        private DevExpress.XtraLayout.LayoutControlGroup liTemplate;
        private DevExpress.XtraLayout.LayoutControlItem liTemplateName;
        private DevExpress.XtraLayout.LayoutControlGroup liTemplateInspectorate;
        private DevExpress.XtraLayout.LayoutControlItem liTemplateInspectorateName;
        private DevExpress.XtraEditors.SimpleButton btnDelTemplateInspectorate;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplateInspectorate;
        private DevExpress.XtraEditors.SimpleButton btnDelTemplate;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate;
        private DevExpress.XtraLayout.LayoutControlItem liAddTemplate;
        private DevExpress.XtraLayout.LayoutControlItem liDelTemplate;
        private DevExpress.XtraLayout.LayoutControlItem liAddTemplateInspectorate;
        private DevExpress.XtraLayout.LayoutControlItem liDelTemplateInspectorate;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraLayout.LayoutControlItem liData;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem Add;
        private DevExpress.XtraBars.BarLargeButtonItem Del;
        private DevExpress.XtraBars.BarLargeButtonItem Edit;
        private System.Windows.Forms.BindingSource bindingViewModel;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colCellName;
        private DevExpress.XtraLayout.LayoutControlItem liReportPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colCellNameYear;
        private DevExpress.XtraGrid.Columns.GridColumn colCellNameInsp;
        private DevExpress.XtraGrid.Columns.GridColumn colCellNameInspYear;
        private DevExpress.XtraEditors.TextEdit teReportPeriodInsp;
        private DevExpress.XtraEditors.TextEdit teReportPeriod;
        private DevExpress.XtraLayout.LayoutControlGroup liReportPeriodGroup;
        private DevExpress.XtraLayout.LayoutControlItem liReportPeriodInsp;
        private System.Windows.Forms.BindingSource bindingPeriodExcel;
    }
}
