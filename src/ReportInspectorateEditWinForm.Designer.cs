namespace IS.DaldeNia.UI.NSI
{
    partial class ReportInspectorateEditWinForm
    {
        private System.ComponentModel.IContainer components;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.ComboBoxEdit cbInputMethod;
        private DevExpress.XtraEditors.SimpleButton btnUpload;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teReportName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem liReportName;
        private DevExpress.XtraLayout.LayoutControlItem liUpload;
        private DevExpress.XtraLayout.LayoutControlItem liInputMethod;
        private DevExpress.XtraEditors.SimpleButton btnDownload;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teReport;
        private DevExpress.XtraLayout.LayoutControlItem liReport;
        private DevExpress.XtraLayout.LayoutControlItem liDownload;
        private DevExpress.XtraGrid.GridControl gcReportInspectorateExcel;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReportInspectorateExcel;
        private DevExpress.XtraLayout.LayoutControlItem liReportInspectorateExcel;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deReportDate;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit tePosition;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teMiddlename;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teName;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teSurname;
        private DevExpress.XtraLayout.LayoutControlGroup lgcUserData;
        private DevExpress.XtraLayout.LayoutControlItem liSurname;
        private DevExpress.XtraLayout.LayoutControlItem liName;
        private DevExpress.XtraLayout.LayoutControlItem liMiddlename;
        private DevExpress.XtraLayout.LayoutControlItem liPosition;
        private DevExpress.XtraLayout.LayoutControlItem liReportDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colReportInspectorate;
        private DevExpress.XtraGrid.Columns.GridColumn colReportInspectorateId;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldValue;
        private System.Windows.Forms.BindingSource bindingReportInspectorate;
        private System.Windows.Forms.BindingSource bindingViewModel;
        private System.Windows.Forms.BindingSource bindingReportInspectorateExcel;
        private DevExpress.XtraEditors.MemoEdit meAccessInfo;
        private DevExpress.XtraLayout.LayoutControlItem liAccessInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colCalcSum;
        private DevExpress.XtraLayout.LayoutControlItem liBeginDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colSum;
        private DevExpress.XtraEditors.LookUpEdit leBeginDate;
        private System.Windows.Forms.BindingSource monthsBindingSource;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editFormButtonsControl = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.meAccessInfo = new DevExpress.XtraEditors.MemoEdit();
            this.deReportDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.bindingReportInspectorate = new System.Windows.Forms.BindingSource(this.components);
            this.tePosition = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teMiddlename = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teSurname = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.gcReportInspectorateExcel = new DevExpress.XtraGrid.GridControl();
            this.bindingViewModel = new System.Windows.Forms.BindingSource(this.components);
            this.gvReportInspectorateExcel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportInspectorate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportInspectorateId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalcSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.teReport = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.cbInputMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.teReportName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.leBeginDate = new DevExpress.XtraEditors.LookUpEdit();
            this.monthsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liReportName = new DevExpress.XtraLayout.LayoutControlItem();
            this.liUpload = new DevExpress.XtraLayout.LayoutControlItem();
            this.liInputMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.liReport = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDownload = new DevExpress.XtraLayout.LayoutControlItem();
            this.liReportInspectorateExcel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgcUserData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liSurname = new DevExpress.XtraLayout.LayoutControlItem();
            this.liName = new DevExpress.XtraLayout.LayoutControlItem();
            this.liMiddlename = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.liReportDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liAccessInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.liBeginDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bindingReportInspectorateExcel = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meAccessInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingReportInspectorate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMiddlename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReportInspectorateExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingViewModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReportInspectorateExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInputMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInputMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportInspectorateExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgcUserData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liMiddlename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAccessInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBeginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingReportInspectorateExcel)).BeginInit();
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
            this.layoutControl.Controls.Add(this.meAccessInfo);
            this.layoutControl.Controls.Add(this.deReportDate);
            this.layoutControl.Controls.Add(this.tePosition);
            this.layoutControl.Controls.Add(this.teMiddlename);
            this.layoutControl.Controls.Add(this.teName);
            this.layoutControl.Controls.Add(this.teSurname);
            this.layoutControl.Controls.Add(this.gcReportInspectorateExcel);
            this.layoutControl.Controls.Add(this.btnDownload);
            this.layoutControl.Controls.Add(this.teReport);
            this.layoutControl.Controls.Add(this.cbInputMethod);
            this.layoutControl.Controls.Add(this.btnUpload);
            this.layoutControl.Controls.Add(this.teReportName);
            this.layoutControl.Controls.Add(this.leBeginDate);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2525, 216, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(800, 575);
            this.layoutControl.TabIndex = 1;
            this.layoutControl.Text = "layoutControl";
            // 
            // meAccessInfo
            // 
            this.meAccessInfo.EditValue = "";
            this.meAccessInfo.Location = new System.Drawing.Point(12, 12);
            this.meAccessInfo.Name = "meAccessInfo";
            this.meAccessInfo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.meAccessInfo.Properties.Appearance.Options.UseForeColor = true;
            this.meAccessInfo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.meAccessInfo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Red;
            this.meAccessInfo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meAccessInfo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.meAccessInfo.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.meAccessInfo.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.meAccessInfo.Properties.ReadOnly = true;
            this.meAccessInfo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.meAccessInfo.Size = new System.Drawing.Size(776, 24);
            this.meAccessInfo.StyleController = this.layoutControl;
            this.meAccessInfo.TabIndex = 14;
            // 
            // deReportDate
            // 
            this.deReportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingReportInspectorate, "ReportDate", true));
            this.deReportDate.EditValue = null;
            this.deReportDate.Location = new System.Drawing.Point(549, 543);
            this.deReportDate.Name = "deReportDate";
            this.deReportDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReportDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.deReportDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deReportDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deReportDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deReportDate.Size = new System.Drawing.Size(239, 20);
            this.deReportDate.StyleController = this.layoutControl;
            this.deReportDate.TabIndex = 13;
            // 
            // bindingReportInspectorate
            // 
            this.bindingReportInspectorate.DataSource = typeof(IS.DaldeNia.Core.Data.ReportInspectorate);
            // 
            // tePosition
            // 
            this.tePosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingReportInspectorate, "Position", true));
            this.tePosition.Location = new System.Drawing.Point(77, 516);
            this.tePosition.Name = "tePosition";
            this.tePosition.Size = new System.Drawing.Size(708, 20);
            this.tePosition.StyleController = this.layoutControl;
            this.tePosition.TabIndex = 12;
            // 
            // teMiddlename
            // 
            this.teMiddlename.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingReportInspectorate, "Middlename", true));
            this.teMiddlename.Location = new System.Drawing.Point(593, 492);
            this.teMiddlename.Name = "teMiddlename";
            this.teMiddlename.Size = new System.Drawing.Size(192, 20);
            this.teMiddlename.StyleController = this.layoutControl;
            this.teMiddlename.TabIndex = 11;
            // 
            // teName
            // 
            this.teName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingReportInspectorate, "Name", true));
            this.teName.Location = new System.Drawing.Point(335, 492);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(192, 20);
            this.teName.StyleController = this.layoutControl;
            this.teName.TabIndex = 10;
            // 
            // teSurname
            // 
            this.teSurname.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingReportInspectorate, "Surname", true));
            this.teSurname.Location = new System.Drawing.Point(77, 492);
            this.teSurname.Name = "teSurname";
            this.teSurname.Size = new System.Drawing.Size(192, 20);
            this.teSurname.StyleController = this.layoutControl;
            this.teSurname.TabIndex = 2;
            // 
            // gcReportInspectorateExcel
            // 
            this.gcReportInspectorateExcel.DataMember = "ReportInspectorateExcels";
            this.gcReportInspectorateExcel.DataSource = this.bindingViewModel;
            this.gcReportInspectorateExcel.Location = new System.Drawing.Point(12, 140);
            this.gcReportInspectorateExcel.MainView = this.gvReportInspectorateExcel;
            this.gcReportInspectorateExcel.Name = "gcReportInspectorateExcel";
            this.gcReportInspectorateExcel.Size = new System.Drawing.Size(776, 326);
            this.gcReportInspectorateExcel.TabIndex = 9;
            this.gcReportInspectorateExcel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReportInspectorateExcel});
            // 
            // bindingViewModel
            // 
            this.bindingViewModel.DataSource = typeof(IS.DaldeNia.UI.NSI.ReportInspectorateEditViewModel);
            // 
            // gvReportInspectorateExcel
            // 
            this.gvReportInspectorateExcel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colReportInspectorate,
            this.colReportInspectorateId,
            this.colFieldName,
            this.colFieldValue,
            this.colCalcSum,
            this.colSum});
            this.gvReportInspectorateExcel.GridControl = this.gcReportInspectorateExcel;
            this.gvReportInspectorateExcel.Name = "gvReportInspectorateExcel";
            this.gvReportInspectorateExcel.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colReportInspectorate
            // 
            this.colReportInspectorate.FieldName = "ReportInspectorate";
            this.colReportInspectorate.Name = "colReportInspectorate";
            // 
            // colReportInspectorateId
            // 
            this.colReportInspectorateId.FieldName = "ReportInspectorateId";
            this.colReportInspectorateId.Name = "colReportInspectorateId";
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "Наименование поля";
            this.colFieldName.FieldName = "ReportTemplateExcel.FieldName";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.OptionsColumn.ReadOnly = true;
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 0;
            // 
            // colFieldValue
            // 
            this.colFieldValue.Caption = "Значение поля";
            this.colFieldValue.FieldName = "FieldValue";
            this.colFieldValue.Name = "colFieldValue";
            this.colFieldValue.Visible = true;
            this.colFieldValue.VisibleIndex = 1;
            // 
            // colCalcSum
            // 
            this.colCalcSum.Caption = "Итоговое значение с указанного периода";
            this.colCalcSum.FieldName = "colCalcSum";
            this.colCalcSum.Name = "colCalcSum";
            this.colCalcSum.OptionsColumn.AllowEdit = false;
            this.colCalcSum.OptionsColumn.ReadOnly = true;
            this.colCalcSum.UnboundExpression = "[FieldValue] + [Sum]";
            this.colCalcSum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colCalcSum.Visible = true;
            this.colCalcSum.VisibleIndex = 2;
            // 
            // colSum
            // 
            this.colSum.Caption = "Sum";
            this.colSum.FieldName = "Sum";
            this.colSum.Name = "colSum";
            // 
            // btnDownload
            // 
            this.btnDownload.Image = global::IS.DaldeNia.UI.NSI.Properties.Resources.import_16;
            this.btnDownload.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDownload.Location = new System.Drawing.Point(762, 90);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(26, 22);
            this.btnDownload.StyleController = this.layoutControl;
            this.btnDownload.TabIndex = 8;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // teReport
            // 
            this.teReport.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingViewModel, "FileName", true));
            this.teReport.Location = new System.Drawing.Point(127, 90);
            this.teReport.Name = "teReport";
            this.teReport.Properties.ReadOnly = true;
            this.teReport.Size = new System.Drawing.Size(631, 20);
            this.teReport.StyleController = this.layoutControl;
            this.teReport.TabIndex = 7;
            // 
            // cbInputMethod
            // 
            this.cbInputMethod.Location = new System.Drawing.Point(127, 66);
            this.cbInputMethod.Name = "cbInputMethod";
            this.cbInputMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInputMethod.Properties.Items.AddRange(new object[] {
            "Загрузка отчета в формате Excel",
            "Ввод данных вручную"});
            this.cbInputMethod.Size = new System.Drawing.Size(661, 20);
            this.cbInputMethod.StyleController = this.layoutControl;
            this.cbInputMethod.TabIndex = 6;
            this.cbInputMethod.SelectedIndexChanged += new System.EventHandler(this.cbInputMethod_SelectedIndexChanged);
            // 
            // btnUpload
            // 
            this.btnUpload.Image = global::IS.DaldeNia.UI.NSI.Properties.Resources.export_16;
            this.btnUpload.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUpload.Location = new System.Drawing.Point(762, 40);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(26, 22);
            this.btnUpload.StyleController = this.layoutControl;
            this.btnUpload.TabIndex = 5;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // teReportName
            // 
            this.teReportName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingViewModel, "ReportName", true));
            this.teReportName.Location = new System.Drawing.Point(127, 40);
            this.teReportName.Name = "teReportName";
            this.teReportName.Properties.ReadOnly = true;
            this.teReportName.Size = new System.Drawing.Size(631, 20);
            this.teReportName.StyleController = this.layoutControl;
            this.teReportName.TabIndex = 4;
            // 
            // leBeginDate
            // 
            this.leBeginDate.Location = new System.Drawing.Point(640, 116);
            this.leBeginDate.Name = "leBeginDate";
            this.leBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leBeginDate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Месяц")});
            this.leBeginDate.Properties.DataSource = this.monthsBindingSource;
            this.leBeginDate.Properties.DisplayMember = "Name";
            this.leBeginDate.Properties.NullText = "";
            this.leBeginDate.Properties.PopupSizeable = false;
            this.leBeginDate.Properties.ValueMember = "Number";
            this.leBeginDate.Size = new System.Drawing.Size(148, 20);
            this.leBeginDate.StyleController = this.layoutControl;
            this.leBeginDate.TabIndex = 15;
            this.leBeginDate.EditValueChanged += new System.EventHandler(this.leBeginDate_EditValueChanged);
            // 
            // monthsBindingSource
            // 
            this.monthsBindingSource.DataMember = "Months";
            this.monthsBindingSource.DataSource = this.bindingViewModel;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "Root";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liReportName,
            this.liUpload,
            this.liInputMethod,
            this.liReport,
            this.liDownload,
            this.liReportInspectorateExcel,
            this.lgcUserData,
            this.liReportDate,
            this.emptySpaceItem,
            this.liAccessInfo,
            this.liBeginDate,
            this.emptySpaceItem1});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "Root";
            this.layoutControlGroup.Size = new System.Drawing.Size(800, 575);
            this.layoutControlGroup.Text = "Root";
            this.layoutControlGroup.TextVisible = false;
            // 
            // liReportName
            // 
            this.liReportName.Control = this.teReportName;
            this.liReportName.CustomizationFormText = "Наименование отчета";
            this.liReportName.Location = new System.Drawing.Point(0, 28);
            this.liReportName.Name = "liReportName";
            this.liReportName.Size = new System.Drawing.Size(750, 26);
            this.liReportName.Text = "Наименование отчета";
            this.liReportName.TextSize = new System.Drawing.Size(112, 13);
            // 
            // liUpload
            // 
            this.liUpload.Control = this.btnUpload;
            this.liUpload.CustomizationFormText = "liUpload";
            this.liUpload.Location = new System.Drawing.Point(750, 28);
            this.liUpload.MaxSize = new System.Drawing.Size(30, 26);
            this.liUpload.MinSize = new System.Drawing.Size(30, 26);
            this.liUpload.Name = "liUpload";
            this.liUpload.Size = new System.Drawing.Size(30, 26);
            this.liUpload.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liUpload.Text = "liUpload";
            this.liUpload.TextSize = new System.Drawing.Size(0, 0);
            this.liUpload.TextToControlDistance = 0;
            this.liUpload.TextVisible = false;
            // 
            // liInputMethod
            // 
            this.liInputMethod.Control = this.cbInputMethod;
            this.liInputMethod.CustomizationFormText = "Способ ввода данных";
            this.liInputMethod.Location = new System.Drawing.Point(0, 54);
            this.liInputMethod.Name = "liInputMethod";
            this.liInputMethod.Size = new System.Drawing.Size(780, 24);
            this.liInputMethod.Text = "Способ ввода данных";
            this.liInputMethod.TextSize = new System.Drawing.Size(112, 13);
            // 
            // liReport
            // 
            this.liReport.Control = this.teReport;
            this.liReport.CustomizationFormText = "Отчет инспекции";
            this.liReport.Location = new System.Drawing.Point(0, 78);
            this.liReport.Name = "liReport";
            this.liReport.Size = new System.Drawing.Size(750, 26);
            this.liReport.Text = "Отчет инспекции";
            this.liReport.TextSize = new System.Drawing.Size(112, 13);
            // 
            // liDownload
            // 
            this.liDownload.Control = this.btnDownload;
            this.liDownload.CustomizationFormText = "liDownload";
            this.liDownload.Location = new System.Drawing.Point(750, 78);
            this.liDownload.MaxSize = new System.Drawing.Size(30, 26);
            this.liDownload.MinSize = new System.Drawing.Size(30, 26);
            this.liDownload.Name = "liDownload";
            this.liDownload.Size = new System.Drawing.Size(30, 26);
            this.liDownload.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liDownload.Text = "liDownload";
            this.liDownload.TextSize = new System.Drawing.Size(0, 0);
            this.liDownload.TextToControlDistance = 0;
            this.liDownload.TextVisible = false;
            // 
            // liReportInspectorateExcel
            // 
            this.liReportInspectorateExcel.Control = this.gcReportInspectorateExcel;
            this.liReportInspectorateExcel.CustomizationFormText = "liReportInspectorateExcel";
            this.liReportInspectorateExcel.Location = new System.Drawing.Point(0, 128);
            this.liReportInspectorateExcel.Name = "liReportInspectorateExcel";
            this.liReportInspectorateExcel.Size = new System.Drawing.Size(780, 330);
            this.liReportInspectorateExcel.Text = "liReportInspectorateExcel";
            this.liReportInspectorateExcel.TextSize = new System.Drawing.Size(0, 0);
            this.liReportInspectorateExcel.TextToControlDistance = 0;
            this.liReportInspectorateExcel.TextVisible = false;
            // 
            // lgcUserData
            // 
            this.lgcUserData.CustomizationFormText = "Данные пользователя";
            this.lgcUserData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liSurname,
            this.liName,
            this.liMiddlename,
            this.liPosition});
            this.lgcUserData.Location = new System.Drawing.Point(0, 458);
            this.lgcUserData.Name = "lgcUserData";
            this.lgcUserData.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgcUserData.Size = new System.Drawing.Size(780, 73);
            this.lgcUserData.Text = "Данные пользователя";
            // 
            // liSurname
            // 
            this.liSurname.Control = this.teSurname;
            this.liSurname.CustomizationFormText = "Фамилия";
            this.liSurname.Location = new System.Drawing.Point(0, 0);
            this.liSurname.Name = "liSurname";
            this.liSurname.Size = new System.Drawing.Size(258, 24);
            this.liSurname.Text = "Фамилия";
            this.liSurname.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liSurname.TextSize = new System.Drawing.Size(57, 13);
            this.liSurname.TextToControlDistance = 5;
            // 
            // liName
            // 
            this.liName.Control = this.teName;
            this.liName.CustomizationFormText = "Имя";
            this.liName.Location = new System.Drawing.Point(258, 0);
            this.liName.Name = "liName";
            this.liName.Size = new System.Drawing.Size(258, 24);
            this.liName.Text = "Имя";
            this.liName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liName.TextSize = new System.Drawing.Size(57, 13);
            this.liName.TextToControlDistance = 5;
            // 
            // liMiddlename
            // 
            this.liMiddlename.Control = this.teMiddlename;
            this.liMiddlename.CustomizationFormText = "Отчество";
            this.liMiddlename.Location = new System.Drawing.Point(516, 0);
            this.liMiddlename.Name = "liMiddlename";
            this.liMiddlename.Size = new System.Drawing.Size(258, 24);
            this.liMiddlename.Text = "Отчество";
            this.liMiddlename.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liMiddlename.TextSize = new System.Drawing.Size(57, 13);
            this.liMiddlename.TextToControlDistance = 5;
            // 
            // liPosition
            // 
            this.liPosition.Control = this.tePosition;
            this.liPosition.CustomizationFormText = "Должность";
            this.liPosition.Location = new System.Drawing.Point(0, 24);
            this.liPosition.Name = "liPosition";
            this.liPosition.Size = new System.Drawing.Size(774, 24);
            this.liPosition.Text = "Должность";
            this.liPosition.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPosition.TextSize = new System.Drawing.Size(57, 13);
            this.liPosition.TextToControlDistance = 5;
            // 
            // liReportDate
            // 
            this.liReportDate.Control = this.deReportDate;
            this.liReportDate.CustomizationFormText = "Дата формирования отчета";
            this.liReportDate.Location = new System.Drawing.Point(390, 531);
            this.liReportDate.Name = "liReportDate";
            this.liReportDate.Size = new System.Drawing.Size(390, 24);
            this.liReportDate.Text = "Дата формирования отчета";
            this.liReportDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liReportDate.TextSize = new System.Drawing.Size(142, 13);
            this.liReportDate.TextToControlDistance = 5;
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
            // liAccessInfo
            // 
            this.liAccessInfo.Control = this.meAccessInfo;
            this.liAccessInfo.CustomizationFormText = "liAccessInfo";
            this.liAccessInfo.Location = new System.Drawing.Point(0, 0);
            this.liAccessInfo.Name = "liAccessInfo";
            this.liAccessInfo.Size = new System.Drawing.Size(780, 28);
            this.liAccessInfo.Text = "liAccessInfo";
            this.liAccessInfo.TextSize = new System.Drawing.Size(0, 0);
            this.liAccessInfo.TextToControlDistance = 0;
            this.liAccessInfo.TextVisible = false;
            this.liAccessInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // liBeginDate
            // 
            this.liBeginDate.Control = this.leBeginDate;
            this.liBeginDate.CustomizationFormText = "Начальная дата для расчета значений полей с нарастающим итогом";
            this.liBeginDate.Location = new System.Drawing.Point(271, 104);
            this.liBeginDate.Name = "liBeginDate";
            this.liBeginDate.Size = new System.Drawing.Size(509, 24);
            this.liBeginDate.Text = "Начальная дата для расчета значений полей с нарастающим итогом";
            this.liBeginDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liBeginDate.TextSize = new System.Drawing.Size(352, 13);
            this.liBeginDate.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 104);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(271, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // bindingReportInspectorateExcel
            // 
            this.bindingReportInspectorateExcel.DataSource = typeof(IS.DaldeNia.Core.Data.ReportInspectorateExcel);
            // 
            // ReportInspectorateEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 611);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.editFormButtonsControl);
            this.Name = "ReportInspectorateEditWinForm";
            this.Text = "Отчет инспекции";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meAccessInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingReportInspectorate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMiddlename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReportInspectorateExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingViewModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReportInspectorateExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInputMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInputMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportInspectorateExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgcUserData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liMiddlename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liReportDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAccessInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBeginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingReportInspectorateExcel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
