namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class AccidentEditWinForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.calcEdit2 = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.leViolationCarStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.accidentHarmHealthTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ownerAddressEdit = new IS.DaldeNia.UI.Common.WinControls.AddressControl();
            this.mechanicFaultEdit = new DevExpress.XtraEditors.CheckEdit();
            this.withoutCheckupEdit = new DevExpress.XtraEditors.CheckEdit();
            this.unregisteredEdit = new DevExpress.XtraEditors.CheckEdit();
            this.violatorUtmEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.driverDocumentEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ownerNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.accidentTypeEdit = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.accidentTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageControl1 = new IS.DaldeNia.UI.Common.WinControls.ImageControl();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.drunkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.violatorUtmIssueDateEdit = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.violatorCategoryEdit = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.carCheckupEdit = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.violatorNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.driverUtmIssueDateEdit = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.driverCategoryEdit = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.driverNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.svrEdit = new IS.DaldeNia.UI.Common.WinControls.GrzEdit();
            this.notStandardGrzEdit = new DevExpress.XtraEditors.CheckEdit();
            this.psmEdit = new IS.DaldeNia.UI.Common.WinControls.GrzEdit();
            this.lostCountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.woundedCountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.carNameEdit = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.markEdit = new IS.DaldeNia.UI.NSI.WinControls.MarkControl();
            this.grzEdit = new IS.DaldeNia.UI.Common.WinControls.GrzEdit();
            this.accidentDateEdit = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.noteEdit = new DevExpress.XtraEditors.MemoEdit();
            this.numberEdit = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.carGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ownerGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ownerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNote = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.OperationDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.driverGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.violatorGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liTypeHarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgDamageInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liEnvironmentalDamage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lgRecoveryCostInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liRecoveryMachineCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.liRecoveriEnvironmentCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leViolationCarStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accidentHarmHealthTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerAddressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mechanicFaultEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.withoutCheckupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unregisteredEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorUtmEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverDocumentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accidentTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accidentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drunkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorUtmIssueDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorUtmIssueDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorCategoryEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carCheckupEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carCheckupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverUtmIssueDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverUtmIssueDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverCategoryEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svrEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notStandardGrzEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psmEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lostCountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.woundedCountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grzEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTypeHarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgDamageInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEnvironmentalDamage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgRecoveryCostInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRecoveryMachineCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRecoveriEnvironmentCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Accident);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 688);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            this.editFormButtonsControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.radioGroup2);
            this.layoutControl1.Controls.Add(this.calcEdit2);
            this.layoutControl1.Controls.Add(this.calcEdit1);
            this.layoutControl1.Controls.Add(this.radioGroup1);
            this.layoutControl1.Controls.Add(this.leViolationCarStatus);
            this.layoutControl1.Controls.Add(this.ownerAddressEdit);
            this.layoutControl1.Controls.Add(this.mechanicFaultEdit);
            this.layoutControl1.Controls.Add(this.withoutCheckupEdit);
            this.layoutControl1.Controls.Add(this.unregisteredEdit);
            this.layoutControl1.Controls.Add(this.violatorUtmEdit);
            this.layoutControl1.Controls.Add(this.driverDocumentEdit);
            this.layoutControl1.Controls.Add(this.ownerNameEdit);
            this.layoutControl1.Controls.Add(this.accidentTypeEdit);
            this.layoutControl1.Controls.Add(this.imageControl1);
            this.layoutControl1.Controls.Add(this.drunkEdit);
            this.layoutControl1.Controls.Add(this.violatorUtmIssueDateEdit);
            this.layoutControl1.Controls.Add(this.violatorCategoryEdit);
            this.layoutControl1.Controls.Add(this.carCheckupEdit);
            this.layoutControl1.Controls.Add(this.violatorNameEdit);
            this.layoutControl1.Controls.Add(this.driverUtmIssueDateEdit);
            this.layoutControl1.Controls.Add(this.driverCategoryEdit);
            this.layoutControl1.Controls.Add(this.driverNameEdit);
            this.layoutControl1.Controls.Add(this.svrEdit);
            this.layoutControl1.Controls.Add(this.notStandardGrzEdit);
            this.layoutControl1.Controls.Add(this.psmEdit);
            this.layoutControl1.Controls.Add(this.lostCountEdit);
            this.layoutControl1.Controls.Add(this.woundedCountEdit);
            this.layoutControl1.Controls.Add(this.carNameEdit);
            this.layoutControl1.Controls.Add(this.markEdit);
            this.layoutControl1.Controls.Add(this.grzEdit);
            this.layoutControl1.Controls.Add(this.accidentDateEdit);
            this.layoutControl1.Controls.Add(this.noteEdit);
            this.layoutControl1.Controls.Add(this.numberEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1084, 267, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 688);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // radioGroup2
            // 
            this.radioGroup2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsMachineryDamage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup2.Location = new System.Drawing.Point(354, 420);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup2.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Причинен"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Не причинен")});
            this.radioGroup2.Size = new System.Drawing.Size(177, 23);
            this.radioGroup2.StyleController = this.layoutControl1;
            this.radioGroup2.TabIndex = 54;
            // 
            // calcEdit2
            // 
            this.calcEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RecoveryEnvironmentCost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.calcEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.modelBindingSource, "IsEnvironmentalDamage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.calcEdit2.Location = new System.Drawing.Point(354, 529);
            this.calcEdit2.Name = "calcEdit2";
            this.calcEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.calcEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit2.Size = new System.Drawing.Size(177, 20);
            this.calcEdit2.StyleController = this.layoutControl1;
            this.calcEdit2.TabIndex = 22;
            // 
            // calcEdit1
            // 
            this.calcEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RecoveryMachineCost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.calcEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.modelBindingSource, "IsMachineryDamage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.calcEdit1.Location = new System.Drawing.Point(354, 505);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.calcEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit1.Size = new System.Drawing.Size(177, 20);
            this.calcEdit1.StyleController = this.layoutControl1;
            this.calcEdit1.TabIndex = 21;
            // 
            // radioGroup1
            // 
            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsEnvironmentalDamage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup1.EditValue = false;
            this.radioGroup1.Location = new System.Drawing.Point(354, 447);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Причинен"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Не причинен")});
            this.radioGroup1.Size = new System.Drawing.Size(177, 23);
            this.radioGroup1.StyleController = this.layoutControl1;
            this.radioGroup1.TabIndex = 45;
            // 
            // leViolationCarStatus
            // 
            this.leViolationCarStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AccidentHarmHealthType_Id", true));
            this.leViolationCarStatus.Location = new System.Drawing.Point(288, 32);
            this.leViolationCarStatus.Name = "leViolationCarStatus";
            this.leViolationCarStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.leViolationCarStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.leViolationCarStatus.Properties.DataSource = this.accidentHarmHealthTypeBindingSource;
            this.leViolationCarStatus.Properties.DisplayMember = "Name";
            this.leViolationCarStatus.Properties.NullText = "";
            this.leViolationCarStatus.Properties.PopupSizeable = false;
            this.leViolationCarStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.leViolationCarStatus.Properties.ValueMember = "Id";
            this.leViolationCarStatus.Size = new System.Drawing.Size(108, 20);
            this.leViolationCarStatus.StyleController = this.layoutControl1;
            this.leViolationCarStatus.TabIndex = 38;
            // 
            // accidentHarmHealthTypeBindingSource
            // 
            this.accidentHarmHealthTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AccidentHarmHealthType);
            // 
            // ownerAddressEdit
            // 
            this.ownerAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ownerAddressEdit.IsEPGU = false;
            this.ownerAddressEdit.IsObject = false;
            this.ownerAddressEdit.Location = new System.Drawing.Point(176, 207);
            this.ownerAddressEdit.Name = "ownerAddressEdit";
            this.ownerAddressEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ownerAddressEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ownerAddressEdit.Size = new System.Drawing.Size(596, 20);
            this.ownerAddressEdit.StyleController = this.layoutControl1;
            this.ownerAddressEdit.TabIndex = 53;
            this.ownerAddressEdit.Value = null;
            // 
            // mechanicFaultEdit
            // 
            this.mechanicFaultEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MechanicFault", true));
            this.mechanicFaultEdit.Location = new System.Drawing.Point(575, 32);
            this.mechanicFaultEdit.Name = "mechanicFaultEdit";
            this.mechanicFaultEdit.Properties.Caption = "По вине механизатора";
            this.mechanicFaultEdit.Size = new System.Drawing.Size(146, 19);
            this.mechanicFaultEdit.StyleController = this.layoutControl1;
            this.mechanicFaultEdit.TabIndex = 42;
            // 
            // withoutCheckupEdit
            // 
            this.withoutCheckupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WithoutCheckup", true));
            this.withoutCheckupEdit.Location = new System.Drawing.Point(193, 129);
            this.withoutCheckupEdit.Name = "withoutCheckupEdit";
            this.withoutCheckupEdit.Properties.Caption = "Без ТО";
            this.withoutCheckupEdit.Size = new System.Drawing.Size(579, 19);
            this.withoutCheckupEdit.StyleController = this.layoutControl1;
            this.withoutCheckupEdit.TabIndex = 41;
            // 
            // unregisteredEdit
            // 
            this.unregisteredEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Unregistered", true));
            this.unregisteredEdit.Location = new System.Drawing.Point(12, 129);
            this.unregisteredEdit.Name = "unregisteredEdit";
            this.unregisteredEdit.Properties.Caption = "Техника незарегистрирована";
            this.unregisteredEdit.Size = new System.Drawing.Size(177, 19);
            this.unregisteredEdit.StyleController = this.layoutControl1;
            this.unregisteredEdit.TabIndex = 41;
            // 
            // violatorUtmEdit
            // 
            this.violatorUtmEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ViolatorDocument", true));
            this.violatorUtmEdit.Location = new System.Drawing.Point(176, 365);
            this.violatorUtmEdit.Name = "violatorUtmEdit";
            this.violatorUtmEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.violatorUtmEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.violatorUtmEdit.Size = new System.Drawing.Size(179, 20);
            this.violatorUtmEdit.StyleController = this.layoutControl1;
            this.violatorUtmEdit.TabIndex = 49;
            this.violatorUtmEdit.Click += new System.EventHandler(this.violatorUtmEdit_Click);
            // 
            // driverDocumentEdit
            // 
            this.driverDocumentEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverDocument", true));
            this.driverDocumentEdit.Location = new System.Drawing.Point(176, 286);
            this.driverDocumentEdit.Name = "driverDocumentEdit";
            this.driverDocumentEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.driverDocumentEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.driverDocumentEdit.Size = new System.Drawing.Size(179, 20);
            this.driverDocumentEdit.StyleController = this.layoutControl1;
            this.driverDocumentEdit.TabIndex = 48;
            this.driverDocumentEdit.Click += new System.EventHandler(this.driverDocumentEdit_Click);
            // 
            // ownerNameEdit
            // 
            this.ownerNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerName", true));
            this.ownerNameEdit.Location = new System.Drawing.Point(176, 183);
            this.ownerNameEdit.Name = "ownerNameEdit";
            this.ownerNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ownerNameEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ownerNameEdit.Size = new System.Drawing.Size(596, 20);
            this.ownerNameEdit.StyleController = this.layoutControl1;
            this.ownerNameEdit.TabIndex = 48;
            this.ownerNameEdit.Click += new System.EventHandler(this.ownerNameEdit_Click);
            // 
            // accidentTypeEdit
            // 
            this.accidentTypeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AccidentType", true));
            this.accidentTypeEdit.Location = new System.Drawing.Point(503, 6);
            this.accidentTypeEdit.Name = "accidentTypeEdit";
            this.accidentTypeEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.accidentTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.accidentTypeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.accidentTypeEdit.Properties.DataSource = this.accidentTypeBindingSource;
            this.accidentTypeEdit.Properties.DisplayMember = "Name";
            this.accidentTypeEdit.Properties.ShowHeader = false;
            this.accidentTypeEdit.Size = new System.Drawing.Size(117, 20);
            this.accidentTypeEdit.StyleController = this.layoutControl1;
            this.accidentTypeEdit.TabIndex = 52;
            // 
            // accidentTypeBindingSource
            // 
            this.accidentTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AccidentType);
            // 
            // imageControl1
            // 
            this.imageControl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.imageControl1.Location = new System.Drawing.Point(624, 6);
            this.imageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl1.Name = "imageControl1";
            this.imageControl1.Size = new System.Drawing.Size(97, 22);
            this.imageControl1.TabIndex = 51;
            this.imageControl1.ViewModel = null;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.NSI.ViewModels.AccidentEditViewModel);
            // 
            // drunkEdit
            // 
            this.drunkEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Drunk", true));
            this.drunkEdit.Location = new System.Drawing.Point(525, 341);
            this.drunkEdit.Name = "drunkEdit";
            this.drunkEdit.Properties.Caption = "Состояние опьянения";
            this.drunkEdit.Size = new System.Drawing.Size(247, 19);
            this.drunkEdit.StyleController = this.layoutControl1;
            this.drunkEdit.TabIndex = 41;
            // 
            // violatorUtmIssueDateEdit
            // 
            this.violatorUtmIssueDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ViolatorUtmIssueDate", true));
            this.violatorUtmIssueDateEdit.EditValue = null;
            this.violatorUtmIssueDateEdit.Location = new System.Drawing.Point(602, 365);
            this.violatorUtmIssueDateEdit.Name = "violatorUtmIssueDateEdit";
            this.violatorUtmIssueDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.violatorUtmIssueDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.violatorUtmIssueDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.violatorUtmIssueDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.violatorUtmIssueDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.violatorUtmIssueDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.violatorUtmIssueDateEdit.Size = new System.Drawing.Size(170, 20);
            this.violatorUtmIssueDateEdit.StyleController = this.layoutControl1;
            this.violatorUtmIssueDateEdit.TabIndex = 50;
            // 
            // violatorCategoryEdit
            // 
            this.violatorCategoryEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ViolatorCategory", true));
            this.violatorCategoryEdit.Location = new System.Drawing.Point(418, 365);
            this.violatorCategoryEdit.Name = "violatorCategoryEdit";
            this.violatorCategoryEdit.Size = new System.Drawing.Size(107, 20);
            this.violatorCategoryEdit.StyleController = this.layoutControl1;
            this.violatorCategoryEdit.TabIndex = 40;
            // 
            // carCheckupEdit
            // 
            this.carCheckupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CheckupDate", true));
            this.carCheckupEdit.EditValue = null;
            this.carCheckupEdit.Location = new System.Drawing.Point(587, 105);
            this.carCheckupEdit.Name = "carCheckupEdit";
            this.carCheckupEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.carCheckupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.carCheckupEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.carCheckupEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.carCheckupEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.carCheckupEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.carCheckupEdit.Size = new System.Drawing.Size(185, 20);
            this.carCheckupEdit.StyleController = this.layoutControl1;
            this.carCheckupEdit.TabIndex = 50;
            // 
            // violatorNameEdit
            // 
            this.violatorNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ViolatorName", true));
            this.violatorNameEdit.Location = new System.Drawing.Point(176, 341);
            this.violatorNameEdit.Name = "violatorNameEdit";
            this.violatorNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.violatorNameEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.violatorNameEdit.Size = new System.Drawing.Size(345, 20);
            this.violatorNameEdit.StyleController = this.layoutControl1;
            this.violatorNameEdit.TabIndex = 48;
            this.violatorNameEdit.Click += new System.EventHandler(this.violatorNameEdit_Click);
            // 
            // driverUtmIssueDateEdit
            // 
            this.driverUtmIssueDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverUtmIssueDate", true));
            this.driverUtmIssueDateEdit.EditValue = null;
            this.driverUtmIssueDateEdit.Location = new System.Drawing.Point(602, 286);
            this.driverUtmIssueDateEdit.Name = "driverUtmIssueDateEdit";
            this.driverUtmIssueDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.driverUtmIssueDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.driverUtmIssueDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.driverUtmIssueDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.driverUtmIssueDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.driverUtmIssueDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.driverUtmIssueDateEdit.Size = new System.Drawing.Size(170, 20);
            this.driverUtmIssueDateEdit.StyleController = this.layoutControl1;
            this.driverUtmIssueDateEdit.TabIndex = 49;
            // 
            // driverCategoryEdit
            // 
            this.driverCategoryEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverCategory", true));
            this.driverCategoryEdit.Location = new System.Drawing.Point(418, 286);
            this.driverCategoryEdit.Name = "driverCategoryEdit";
            this.driverCategoryEdit.Size = new System.Drawing.Size(107, 20);
            this.driverCategoryEdit.StyleController = this.layoutControl1;
            this.driverCategoryEdit.TabIndex = 39;
            // 
            // driverNameEdit
            // 
            this.driverNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverName", true));
            this.driverNameEdit.Location = new System.Drawing.Point(176, 262);
            this.driverNameEdit.Name = "driverNameEdit";
            this.driverNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.driverNameEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.driverNameEdit.Size = new System.Drawing.Size(596, 20);
            this.driverNameEdit.StyleController = this.layoutControl1;
            this.driverNameEdit.TabIndex = 47;
            this.driverNameEdit.Click += new System.EventHandler(this.driverNameEdit_Click);
            // 
            // svrEdit
            // 
            this.svrEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SVR", true));
            this.svrEdit.Location = new System.Drawing.Point(420, 105);
            this.svrEdit.Name = "svrEdit";
            this.svrEdit.Properties.Mask.EditMask = "[А-Я]{2} [0-9]{6}";
            this.svrEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.svrEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.svrEdit.Size = new System.Drawing.Size(72, 20);
            this.svrEdit.StyleController = this.layoutControl1;
            this.svrEdit.TabIndex = 4;
            // 
            // notStandardGrzEdit
            // 
            this.notStandardGrzEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsNotStandardGrz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.notStandardGrzEdit.Location = new System.Drawing.Point(157, 105);
            this.notStandardGrzEdit.Name = "notStandardGrzEdit";
            this.notStandardGrzEdit.Properties.Caption = "Нестандартный ГРЗ";
            this.notStandardGrzEdit.Size = new System.Drawing.Size(130, 19);
            this.notStandardGrzEdit.StyleController = this.layoutControl1;
            this.notStandardGrzEdit.TabIndex = 40;
            // 
            // psmEdit
            // 
            this.psmEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PSM", true));
            this.psmEdit.Location = new System.Drawing.Point(318, 105);
            this.psmEdit.Name = "psmEdit";
            this.psmEdit.Properties.Mask.EditMask = "(RU [А-Я]{2} [0-9]{6})|([А-Я]{2} [0-9]{6})";
            this.psmEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.psmEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.psmEdit.Size = new System.Drawing.Size(74, 20);
            this.psmEdit.StyleController = this.layoutControl1;
            this.psmEdit.TabIndex = 3;
            // 
            // lostCountEdit
            // 
            this.lostCountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LostCount", true));
            this.lostCountEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lostCountEdit.Location = new System.Drawing.Point(517, 32);
            this.lostCountEdit.Name = "lostCountEdit";
            this.lostCountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lostCountEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.lostCountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.lostCountEdit.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.lostCountEdit.Size = new System.Drawing.Size(54, 20);
            this.lostCountEdit.StyleController = this.layoutControl1;
            this.lostCountEdit.TabIndex = 4;
            // 
            // woundedCountEdit
            // 
            this.woundedCountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WoundedCount", true));
            this.woundedCountEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.woundedCountEdit.Location = new System.Drawing.Point(118, 32);
            this.woundedCountEdit.Name = "woundedCountEdit";
            this.woundedCountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.woundedCountEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.woundedCountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.woundedCountEdit.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.woundedCountEdit.Size = new System.Drawing.Size(54, 20);
            this.woundedCountEdit.StyleController = this.layoutControl1;
            this.woundedCountEdit.TabIndex = 3;
            // 
            // carNameEdit
            // 
            this.carNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.carNameEdit.Location = new System.Drawing.Point(133, 81);
            this.carNameEdit.Name = "carNameEdit";
            this.carNameEdit.Size = new System.Drawing.Size(283, 20);
            this.carNameEdit.StyleController = this.layoutControl1;
            this.carNameEdit.TabIndex = 38;
            // 
            // markEdit
            // 
            this.markEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "Mark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.markEdit.Location = new System.Drawing.Point(500, 81);
            this.markEdit.MarkGroup = null;
            this.markEdit.Name = "markEdit";
            this.markEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.markEdit.Size = new System.Drawing.Size(272, 20);
            this.markEdit.StyleController = this.layoutControl1;
            this.markEdit.TabIndex = 48;
            this.markEdit.Value = null;
            // 
            // grzEdit
            // 
            this.grzEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "GRZ", true));
            this.grzEdit.Location = new System.Drawing.Point(35, 105);
            this.grzEdit.Name = "grzEdit";
            this.grzEdit.Properties.Mask.EditMask = "\\d{4} [А-Я]{2} \\d{2}\\d?";
            this.grzEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.grzEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.grzEdit.Size = new System.Drawing.Size(118, 20);
            this.grzEdit.StyleController = this.layoutControl1;
            this.grzEdit.TabIndex = 2;
            // 
            // accidentDateEdit
            // 
            this.accidentDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "Date", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.accidentDateEdit.EditValueWithTime = new System.DateTime(2012, 12, 14, 9, 38, 0, 0);
            this.accidentDateEdit.Location = new System.Drawing.Point(223, 6);
            this.accidentDateEdit.MaximumSize = new System.Drawing.Size(170, 0);
            this.accidentDateEdit.Name = "accidentDateEdit";
            this.accidentDateEdit.Size = new System.Drawing.Size(170, 21);
            this.accidentDateEdit.TabIndex = 34;
            // 
            // noteEdit
            // 
            this.noteEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Note", true));
            this.noteEdit.Location = new System.Drawing.Point(12, 584);
            this.noteEdit.Name = "noteEdit";
            this.noteEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.noteEdit.Size = new System.Drawing.Size(760, 76);
            this.noteEdit.StyleController = this.layoutControl1;
            this.noteEdit.TabIndex = 7;
            // 
            // numberEdit
            // 
            this.numberEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Number", true));
            this.numberEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numberEdit.Location = new System.Drawing.Point(24, 6);
            this.numberEdit.Name = "numberEdit";
            this.numberEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numberEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numberEdit.Properties.Mask.EditMask = "[0-9]*";
            this.numberEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.numberEdit.Properties.MaxValue = new decimal(new int[] {
            2000000,
            0,
            0,
            0});
            this.numberEdit.Size = new System.Drawing.Size(71, 20);
            this.numberEdit.StyleController = this.layoutControl1;
            this.numberEdit.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.carGroup,
            this.ownerGroup,
            this.layoutControlNote,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.OperationDateTime,
            this.emptySpaceItem4,
            this.layoutControlItem3,
            this.layoutControlItem12,
            this.driverGroup,
            this.violatorGroup,
            this.layoutControlItem24,
            this.layoutControlItem26,
            this.layoutControlItem25,
            this.emptySpaceItem2,
            this.liTypeHarm,
            this.lgDamageInfo,
            this.lgRecoveryCostInfo});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 688);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // carGroup
            // 
            this.carGroup.CustomizationFormText = "layoutControlCarData";
            this.carGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem19,
            this.layoutControlItem6,
            this.layoutControlItem20});
            this.carGroup.Location = new System.Drawing.Point(0, 50);
            this.carGroup.Name = "carGroup";
            this.carGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.carGroup.Size = new System.Drawing.Size(776, 102);
            this.carGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.carGroup.Text = "Данные о машине";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.markEdit;
            this.layoutControlItem11.CustomizationFormText = "Марка машины";
            this.layoutControlItem11.Location = new System.Drawing.Point(408, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(134, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Марка машины";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(75, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.carNameEdit;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(203, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(408, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Наименование машины";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(116, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.grzEdit;
            this.layoutControlItem4.CustomizationFormText = "Гос. рег. знак";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem4.Text = "ГРЗ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.psmEdit;
            this.layoutControlItem7.CustomizationFormText = "ПСМ";
            this.layoutControlItem7.Location = new System.Drawing.Point(279, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(105, 24);
            this.layoutControlItem7.Text = "ПСМ";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(22, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.notStandardGrzEdit;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(145, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(134, 24);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.svrEdit;
            this.layoutControlItem14.CustomizationFormText = "СВР";
            this.layoutControlItem14.Location = new System.Drawing.Point(384, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItem14.Text = "СВР";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(19, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.carCheckupEdit;
            this.layoutControlItem19.CustomizationFormText = "Дата послед. ТО";
            this.layoutControlItem19.Location = new System.Drawing.Point(484, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem19.Text = "Дата послед. ТО";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(86, 13);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.unregisteredEdit;
            this.layoutControlItem6.CustomizationFormText = "Техника незарегистрирована";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(181, 23);
            this.layoutControlItem6.Text = "Техника незарегистрирована";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.withoutCheckupEdit;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(181, 48);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(583, 23);
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // ownerGroup
            // 
            this.ownerGroup.CustomizationFormText = "Владелец";
            this.ownerGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ownerName,
            this.layoutControlItem27});
            this.ownerGroup.Location = new System.Drawing.Point(0, 152);
            this.ownerGroup.Name = "ownerGroup";
            this.ownerGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ownerGroup.Size = new System.Drawing.Size(776, 79);
            this.ownerGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.ownerGroup.Text = "Данные о собственнике";
            // 
            // ownerName
            // 
            this.ownerName.Control = this.ownerNameEdit;
            this.ownerName.CustomizationFormText = "Наименование";
            this.ownerName.Location = new System.Drawing.Point(0, 0);
            this.ownerName.Name = "ownerName";
            this.ownerName.Size = new System.Drawing.Size(764, 24);
            this.ownerName.Text = "Наименование";
            this.ownerName.TextSize = new System.Drawing.Size(161, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.ownerAddressEdit;
            this.layoutControlItem27.CustomizationFormText = "Адрес регистрации";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(764, 24);
            this.layoutControlItem27.Text = "Адрес регистрации";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(161, 13);
            // 
            // layoutControlNote
            // 
            this.layoutControlNote.CustomizationFormText = "Примечание";
            this.layoutControlNote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlNote.Location = new System.Drawing.Point(0, 553);
            this.layoutControlNote.Name = "layoutControlNote";
            this.layoutControlNote.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlNote.Size = new System.Drawing.Size(776, 127);
            this.layoutControlNote.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlNote.Text = "Примечание";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.noteEdit;
            this.layoutControlItem2.CustomizationFormText = "Примечание";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 80);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(14, 80);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(764, 96);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Примечание";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.numberEdit;
            this.layoutControlItem1.CustomizationFormText = "Наименование";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "№";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(13, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(93, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(18, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // OperationDateTime
            // 
            this.OperationDateTime.Control = this.accidentDateEdit;
            this.OperationDateTime.CustomizationFormText = "Дата происшествия";
            this.OperationDateTime.Location = new System.Drawing.Point(111, 0);
            this.OperationDateTime.MaxSize = new System.Drawing.Size(0, 25);
            this.OperationDateTime.MinSize = new System.Drawing.Size(106, 25);
            this.OperationDateTime.Name = "OperationDateTime";
            this.OperationDateTime.Size = new System.Drawing.Size(283, 26);
            this.OperationDateTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.OperationDateTime.Text = "Дата происшествия";
            this.OperationDateTime.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.OperationDateTime.TextSize = new System.Drawing.Size(101, 13);
            this.OperationDateTime.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(719, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 25);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 25);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(57, 26);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.woundedCountEdit;
            this.layoutControlItem3.CustomizationFormText = "Количество раненых";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem3.Text = "Количество раненых";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(107, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lostCountEdit;
            this.layoutControlItem12.CustomizationFormText = "Количество погибших";
            this.layoutControlItem12.Location = new System.Drawing.Point(394, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(175, 24);
            this.layoutControlItem12.Text = "Количество погибших";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(112, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // driverGroup
            // 
            this.driverGroup.CustomizationFormText = "Данные о лице, управлявшем ТС";
            this.driverGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem8});
            this.driverGroup.Location = new System.Drawing.Point(0, 231);
            this.driverGroup.Name = "driverGroup";
            this.driverGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.driverGroup.Size = new System.Drawing.Size(776, 79);
            this.driverGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.driverGroup.Text = "Данные о лице, управлявшем ТС";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.driverNameEdit;
            this.layoutControlItem15.CustomizationFormText = "Наименование";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(764, 24);
            this.layoutControlItem15.Text = "Наименование";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(161, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.driverCategoryEdit;
            this.layoutControlItem16.CustomizationFormText = "Категория";
            this.layoutControlItem16.Location = new System.Drawing.Point(347, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem16.Text = "Категория";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(54, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.driverUtmIssueDateEdit;
            this.layoutControlItem17.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem17.Location = new System.Drawing.Point(517, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(247, 24);
            this.layoutControlItem17.Text = "Дата выдачи";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.driverDocumentEdit;
            this.layoutControlItem8.CustomizationFormText = "Документ на право управления";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem8.Text = "Документ на право управления";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(161, 13);
            // 
            // violatorGroup
            // 
            this.violatorGroup.CustomizationFormText = "Данные о лице, допустившем нарушение";
            this.violatorGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem5});
            this.violatorGroup.Location = new System.Drawing.Point(0, 310);
            this.violatorGroup.Name = "violatorGroup";
            this.violatorGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.violatorGroup.Size = new System.Drawing.Size(776, 79);
            this.violatorGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.violatorGroup.Text = "Данные о лице, допустившем нарушение";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.violatorNameEdit;
            this.layoutControlItem18.CustomizationFormText = "Наименование";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(513, 24);
            this.layoutControlItem18.Text = "Наименование";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(161, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.violatorCategoryEdit;
            this.layoutControlItem21.CustomizationFormText = "Категория";
            this.layoutControlItem21.Location = new System.Drawing.Point(347, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem21.Text = "Категория";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(54, 13);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.violatorUtmIssueDateEdit;
            this.layoutControlItem22.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem22.Location = new System.Drawing.Point(517, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(247, 24);
            this.layoutControlItem22.Text = "Дата выдачи";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.drunkEdit;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(513, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(251, 24);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.violatorUtmEdit;
            this.layoutControlItem5.CustomizationFormText = "Документ на право управления";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem5.Text = "Документ на право управления";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(161, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.imageControl1;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(618, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(101, 26);
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.mechanicFaultEdit;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(569, 26);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem26.Text = "layoutControlItem26";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextToControlDistance = 0;
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.accidentTypeEdit;
            this.layoutControlItem25.CustomizationFormText = "Вид происшествия";
            this.layoutControlItem25.Location = new System.Drawing.Point(394, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(224, 26);
            this.layoutControlItem25.Text = "Вид происшествия";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(98, 20);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(719, 26);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(57, 24);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liTypeHarm
            // 
            this.liTypeHarm.Control = this.leViolationCarStatus;
            this.liTypeHarm.CustomizationFormText = "Вид вреда здоровью";
            this.liTypeHarm.Location = new System.Drawing.Point(170, 26);
            this.liTypeHarm.Name = "liTypeHarm";
            this.liTypeHarm.Size = new System.Drawing.Size(224, 24);
            this.liTypeHarm.Text = "Вид вреда здоровью";
            this.liTypeHarm.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liTypeHarm.TextSize = new System.Drawing.Size(107, 13);
            this.liTypeHarm.TextToControlDistance = 5;
            // 
            // lgDamageInfo
            // 
            this.lgDamageInfo.CustomizationFormText = "Данные о материальном ущербе";
            this.lgDamageInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.liEnvironmentalDamage,
            this.layoutControlItem10,
            this.emptySpaceItem3});
            this.lgDamageInfo.Location = new System.Drawing.Point(0, 389);
            this.lgDamageInfo.Name = "lgDamageInfo";
            this.lgDamageInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.lgDamageInfo.Size = new System.Drawing.Size(776, 85);
            this.lgDamageInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lgDamageInfo.Text = "Данные о материальном ущербе";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(523, 27);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(241, 27);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liEnvironmentalDamage
            // 
            this.liEnvironmentalDamage.Control = this.radioGroup1;
            this.liEnvironmentalDamage.CustomizationFormText = "Окружающей среде";
            this.liEnvironmentalDamage.Location = new System.Drawing.Point(0, 27);
            this.liEnvironmentalDamage.MaxSize = new System.Drawing.Size(0, 27);
            this.liEnvironmentalDamage.MinSize = new System.Drawing.Size(396, 27);
            this.liEnvironmentalDamage.Name = "liEnvironmentalDamage";
            this.liEnvironmentalDamage.Size = new System.Drawing.Size(523, 27);
            this.liEnvironmentalDamage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liEnvironmentalDamage.Text = "Окружающей среде";
            this.liEnvironmentalDamage.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liEnvironmentalDamage.TextSize = new System.Drawing.Size(337, 13);
            this.liEnvironmentalDamage.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.radioGroup2;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 27);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(220, 23);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(523, 27);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Самоходной технике и прицепам к ней(машинам и оборудованию)";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(337, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(523, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(241, 27);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgRecoveryCostInfo
            // 
            this.lgRecoveryCostInfo.CustomizationFormText = "Стоимость работ по устранению ущерба";
            this.lgRecoveryCostInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liRecoveryMachineCost,
            this.liRecoveriEnvironmentCost,
            this.emptySpaceItem6,
            this.emptySpaceItem7});
            this.lgRecoveryCostInfo.Location = new System.Drawing.Point(0, 474);
            this.lgRecoveryCostInfo.Name = "lgRecoveryCostInfo";
            this.lgRecoveryCostInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.lgRecoveryCostInfo.Size = new System.Drawing.Size(776, 79);
            this.lgRecoveryCostInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lgRecoveryCostInfo.Text = "Стоимость работ по устранению ущерба";
            // 
            // liRecoveryMachineCost
            // 
            this.liRecoveryMachineCost.Control = this.calcEdit1;
            this.liRecoveryMachineCost.CustomizationFormText = "Самоходной технике и прицепам к ней(машинам и оборудованию)";
            this.liRecoveryMachineCost.Location = new System.Drawing.Point(0, 0);
            this.liRecoveryMachineCost.Name = "liRecoveryMachineCost";
            this.liRecoveryMachineCost.Size = new System.Drawing.Size(523, 24);
            this.liRecoveryMachineCost.Text = "Самоходной технике и прицепам к ней(машинам и оборудованию)";
            this.liRecoveryMachineCost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liRecoveryMachineCost.TextSize = new System.Drawing.Size(337, 13);
            this.liRecoveryMachineCost.TextToControlDistance = 5;
            // 
            // liRecoveriEnvironmentCost
            // 
            this.liRecoveriEnvironmentCost.Control = this.calcEdit2;
            this.liRecoveriEnvironmentCost.CustomizationFormText = "Окружающей среде";
            this.liRecoveriEnvironmentCost.Location = new System.Drawing.Point(0, 24);
            this.liRecoveriEnvironmentCost.Name = "liRecoveriEnvironmentCost";
            this.liRecoveriEnvironmentCost.Size = new System.Drawing.Size(523, 24);
            this.liRecoveriEnvironmentCost.Text = "Окружающей среде";
            this.liRecoveriEnvironmentCost.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liRecoveriEnvironmentCost.TextSize = new System.Drawing.Size(337, 20);
            this.liRecoveriEnvironmentCost.TextToControlDistance = 5;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(523, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(241, 24);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(523, 24);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(241, 24);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccidentEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 724);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "AccidentEditWinForm";
            this.Text = "Происшествие";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leViolationCarStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accidentHarmHealthTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerAddressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mechanicFaultEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.withoutCheckupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unregisteredEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorUtmEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverDocumentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accidentTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accidentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drunkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorUtmIssueDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorUtmIssueDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorCategoryEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carCheckupEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carCheckupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverUtmIssueDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverUtmIssueDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverCategoryEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svrEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notStandardGrzEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psmEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lostCountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.woundedCountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grzEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.violatorGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTypeHarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgDamageInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEnvironmentalDamage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgRecoveryCostInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRecoveryMachineCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRecoveriEnvironmentCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource modelBindingSource;
        private Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SpinEdit lostCountEdit;
        private DevExpress.XtraEditors.SpinEdit woundedCountEdit;
        private Common.WinControls.DataTextEdit carNameEdit;
        public NSI.WinControls.MarkControl markEdit;
        private Common.WinControls.GrzEdit grzEdit;
        private Common.WinControls.CurrentDateWithTimeEdit accidentDateEdit;
        private DevExpress.XtraEditors.SpinEdit numberEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup carGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem OperationDateTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private Common.WinControls.GrzEdit svrEdit;
        private DevExpress.XtraEditors.CheckEdit notStandardGrzEdit;
        private Common.WinControls.GrzEdit psmEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.MemoEdit noteEdit;
        private DevExpress.XtraLayout.LayoutControlGroup ownerGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Common.WinControls.DataTextEdit driverCategoryEdit;
        private DevExpress.XtraEditors.ButtonEdit driverNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup driverGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private Common.WinControls.CurrentDateEdit driverUtmIssueDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private Common.WinControls.CurrentDateEdit carCheckupEdit;
        private DevExpress.XtraEditors.ButtonEdit violatorNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CheckEdit drunkEdit;
        private Common.WinControls.CurrentDateEdit violatorUtmIssueDateEdit;
        private Common.WinControls.DataTextEdit violatorCategoryEdit;
        private DevExpress.XtraLayout.LayoutControlGroup violatorGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private Common.WinControls.ImageControl imageControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private Common.WinControls.DataLookUpEdit accidentTypeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private System.Windows.Forms.BindingSource accidentTypeBindingSource;
        private DevExpress.XtraEditors.ButtonEdit ownerNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem ownerName;
        private DevExpress.XtraEditors.ButtonEdit driverDocumentEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ButtonEdit violatorUtmEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit withoutCheckupEdit;
        private DevExpress.XtraEditors.CheckEdit unregisteredEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit mechanicFaultEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private Common.WinControls.AddressControl ownerAddressEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.LookUpEdit leViolationCarStatus;
        private DevExpress.XtraLayout.LayoutControlItem liTypeHarm;
        private DevExpress.XtraLayout.LayoutControlGroup lgDamageInfo;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.CalcEdit calcEdit2;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup lgRecoveryCostInfo;
        private DevExpress.XtraLayout.LayoutControlItem liRecoveryMachineCost;
        private DevExpress.XtraLayout.LayoutControlItem liRecoveriEnvironmentCost;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private System.Windows.Forms.BindingSource accidentHarmHealthTypeBindingSource;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraLayout.LayoutControlItem liEnvironmentalDamage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
