namespace IS.DaldeNia.UI.NSI.CYNODOR
{
    partial class CYNODORReplyCarEditWinForm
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.editFormButtonsControl1 = new global::IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.teOwnerName = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciOwnerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.teINN = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciINN = new DevExpress.XtraLayout.LayoutControlItem();
            this.teAddress = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.teGRZ = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciGRZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.teVIN = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciVIN = new DevExpress.XtraLayout.LayoutControlItem();
            this.teMark = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciMark = new DevExpress.XtraLayout.LayoutControlItem();
            this.teOutputYear = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciOutputYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.teColor = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.teEngineNumber = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciEngineNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.teSvr = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciSvr = new DevExpress.XtraLayout.LayoutControlItem();
            this.tePsm = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciPsm = new DevExpress.XtraLayout.LayoutControlItem();
            this.teRegistrationDate = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciRegistrationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.teConstraint = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciConstraint = new DevExpress.XtraLayout.LayoutControlItem();
            this.teStealingDate = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciStealingDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.teLeasing = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciLeasing = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOwnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOwnerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teINN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciINN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGRZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGRZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOutputYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOutputYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEngineNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEngineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSvr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSvr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePsm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPsm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegistrationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRegistrationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConstraint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConstraint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStealingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStealingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLeasing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLeasing)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teOwnerName);
            this.layoutControl1.Controls.Add(this.teINN);
            this.layoutControl1.Controls.Add(this.teAddress);
            this.layoutControl1.Controls.Add(this.teGRZ);
            this.layoutControl1.Controls.Add(this.teVIN);
            this.layoutControl1.Controls.Add(this.teMark);
            this.layoutControl1.Controls.Add(this.teOutputYear);
            this.layoutControl1.Controls.Add(this.teColor);
            this.layoutControl1.Controls.Add(this.teEngineNumber);
            this.layoutControl1.Controls.Add(this.teSvr);
            this.layoutControl1.Controls.Add(this.tePsm);
            this.layoutControl1.Controls.Add(this.teRegistrationDate);
            this.layoutControl1.Controls.Add(this.teConstraint);
            this.layoutControl1.Controls.Add(this.teStealingDate);
            this.layoutControl1.Controls.Add(this.teLeasing);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(529, 380);
            this.layoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciOwnerName,
            this.lciINN,
            this.lciAddress,
            this.lciGRZ,
            this.lciVIN,
            this.lciMark,
            this.lciOutputYear,
            this.lciColor,
            this.lciEngineNumber,
            this.lciSvr,
            this.lciPsm,
            this.lciRegistrationDate,
            this.lciConstraint,
            this.lciStealingDate,
            this.lciLeasing});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(529, 380);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(529, 36);
            this.editFormButtonsControl1.TabIndex = 1;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORReplyCar);
            // 
            // teOwnerName
            // 
            this.teOwnerName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerName", true));
            this.teOwnerName.Location = new System.Drawing.Point(143, 12);
            this.teOwnerName.Name = "teOwnerName";
            this.teOwnerName.Properties.ReadOnly = true;
            this.teOwnerName.Size = new System.Drawing.Size(374, 20);
            this.teOwnerName.StyleController = this.layoutControl1;
            this.teOwnerName.TabIndex = 4;
            // 
            // lciOwnerName
            // 
            this.lciOwnerName.Control = this.teOwnerName;
            this.lciOwnerName.CustomizationFormText = "Владелец";
            this.lciOwnerName.Location = new System.Drawing.Point(0, 0);
            this.lciOwnerName.Name = "lciOwnerName";
            this.lciOwnerName.Size = new System.Drawing.Size(509, 24);
            this.lciOwnerName.Text = "Владелец";
            this.lciOwnerName.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teINN
            // 
            this.teINN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "INN", true));
            this.teINN.Location = new System.Drawing.Point(143, 36);
            this.teINN.Name = "teINN";
            this.teINN.Properties.ReadOnly = true;
            this.teINN.Size = new System.Drawing.Size(374, 20);
            this.teINN.StyleController = this.layoutControl1;
            this.teINN.TabIndex = 5;
            // 
            // lciINN
            // 
            this.lciINN.Control = this.teINN;
            this.lciINN.CustomizationFormText = "ИНН";
            this.lciINN.Location = new System.Drawing.Point(0, 24);
            this.lciINN.Name = "lciINN";
            this.lciINN.Size = new System.Drawing.Size(509, 24);
            this.lciINN.Text = "ИНН";
            this.lciINN.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teAddress
            // 
            this.teAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Address", true));
            this.teAddress.Location = new System.Drawing.Point(143, 60);
            this.teAddress.Name = "teAddress";
            this.teAddress.Properties.ReadOnly = true;
            this.teAddress.Size = new System.Drawing.Size(374, 20);
            this.teAddress.StyleController = this.layoutControl1;
            this.teAddress.TabIndex = 6;
            // 
            // lciAddress
            // 
            this.lciAddress.Control = this.teAddress;
            this.lciAddress.CustomizationFormText = "Адрес";
            this.lciAddress.Location = new System.Drawing.Point(0, 48);
            this.lciAddress.Name = "lciAddress";
            this.lciAddress.Size = new System.Drawing.Size(509, 24);
            this.lciAddress.Text = "Адрес";
            this.lciAddress.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teGRZ
            // 
            this.teGRZ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GRZ", true));
            this.teGRZ.Location = new System.Drawing.Point(143, 84);
            this.teGRZ.Name = "teGRZ";
            this.teGRZ.Properties.ReadOnly = true;
            this.teGRZ.Size = new System.Drawing.Size(374, 20);
            this.teGRZ.StyleController = this.layoutControl1;
            this.teGRZ.TabIndex = 7;
            // 
            // lciGRZ
            // 
            this.lciGRZ.Control = this.teGRZ;
            this.lciGRZ.CustomizationFormText = "Рег. знак";
            this.lciGRZ.Location = new System.Drawing.Point(0, 72);
            this.lciGRZ.Name = "lciGRZ";
            this.lciGRZ.Size = new System.Drawing.Size(509, 24);
            this.lciGRZ.Text = "Рег. знак";
            this.lciGRZ.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teVIN
            // 
            this.teVIN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VIN", true));
            this.teVIN.Location = new System.Drawing.Point(143, 108);
            this.teVIN.Name = "teVIN";
            this.teVIN.Properties.ReadOnly = true;
            this.teVIN.Size = new System.Drawing.Size(374, 20);
            this.teVIN.StyleController = this.layoutControl1;
            this.teVIN.TabIndex = 8;
            // 
            // lciVIN
            // 
            this.lciVIN.Control = this.teVIN;
            this.lciVIN.CustomizationFormText = "VIN";
            this.lciVIN.Location = new System.Drawing.Point(0, 96);
            this.lciVIN.Name = "lciVIN";
            this.lciVIN.Size = new System.Drawing.Size(509, 24);
            this.lciVIN.Text = "VIN";
            this.lciVIN.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teMark
            // 
            this.teMark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Mark", true));
            this.teMark.Location = new System.Drawing.Point(143, 132);
            this.teMark.Name = "teMark";
            this.teMark.Properties.ReadOnly = true;
            this.teMark.Size = new System.Drawing.Size(374, 20);
            this.teMark.StyleController = this.layoutControl1;
            this.teMark.TabIndex = 9;
            // 
            // lciMark
            // 
            this.lciMark.Control = this.teMark;
            this.lciMark.CustomizationFormText = "Марка";
            this.lciMark.Location = new System.Drawing.Point(0, 120);
            this.lciMark.Name = "lciMark";
            this.lciMark.Size = new System.Drawing.Size(509, 24);
            this.lciMark.Text = "Марка";
            this.lciMark.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teOutputYear
            // 
            this.teOutputYear.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OutputYear", true));
            this.teOutputYear.Location = new System.Drawing.Point(143, 156);
            this.teOutputYear.Name = "teOutputYear";
            this.teOutputYear.Properties.ReadOnly = true;
            this.teOutputYear.Size = new System.Drawing.Size(374, 20);
            this.teOutputYear.StyleController = this.layoutControl1;
            this.teOutputYear.TabIndex = 10;
            // 
            // lciOutputYear
            // 
            this.lciOutputYear.Control = this.teOutputYear;
            this.lciOutputYear.CustomizationFormText = "Год выпуска";
            this.lciOutputYear.Location = new System.Drawing.Point(0, 144);
            this.lciOutputYear.Name = "lciOutputYear";
            this.lciOutputYear.Size = new System.Drawing.Size(509, 24);
            this.lciOutputYear.Text = "Год выпуска";
            this.lciOutputYear.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teColor
            // 
            this.teColor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Color", true));
            this.teColor.Location = new System.Drawing.Point(143, 180);
            this.teColor.Name = "teColor";
            this.teColor.Properties.ReadOnly = true;
            this.teColor.Size = new System.Drawing.Size(374, 20);
            this.teColor.StyleController = this.layoutControl1;
            this.teColor.TabIndex = 11;
            // 
            // lciColor
            // 
            this.lciColor.Control = this.teColor;
            this.lciColor.CustomizationFormText = "Цвет";
            this.lciColor.Location = new System.Drawing.Point(0, 168);
            this.lciColor.Name = "lciColor";
            this.lciColor.Size = new System.Drawing.Size(509, 24);
            this.lciColor.Text = "Цвет";
            this.lciColor.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teEngineNumber
            // 
            this.teEngineNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EngineNumber", true));
            this.teEngineNumber.Location = new System.Drawing.Point(143, 204);
            this.teEngineNumber.Name = "teEngineNumber";
            this.teEngineNumber.Properties.ReadOnly = true;
            this.teEngineNumber.Size = new System.Drawing.Size(374, 20);
            this.teEngineNumber.StyleController = this.layoutControl1;
            this.teEngineNumber.TabIndex = 12;
            // 
            // lciEngineNumber
            // 
            this.lciEngineNumber.Control = this.teEngineNumber;
            this.lciEngineNumber.CustomizationFormText = "Номер двигателя";
            this.lciEngineNumber.Location = new System.Drawing.Point(0, 192);
            this.lciEngineNumber.Name = "lciEngineNumber";
            this.lciEngineNumber.Size = new System.Drawing.Size(509, 24);
            this.lciEngineNumber.Text = "Номер двигателя";
            this.lciEngineNumber.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teSvr
            // 
            this.teSvr.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Svr", true));
            this.teSvr.Location = new System.Drawing.Point(143, 228);
            this.teSvr.Name = "teSvr";
            this.teSvr.Properties.ReadOnly = true;
            this.teSvr.Size = new System.Drawing.Size(374, 20);
            this.teSvr.StyleController = this.layoutControl1;
            this.teSvr.TabIndex = 13;
            // 
            // lciSvr
            // 
            this.lciSvr.Control = this.teSvr;
            this.lciSvr.CustomizationFormText = "Свидетельство о регистрации";
            this.lciSvr.Location = new System.Drawing.Point(0, 216);
            this.lciSvr.Name = "lciSvr";
            this.lciSvr.Size = new System.Drawing.Size(509, 24);
            this.lciSvr.Text = "Свидетельство о регистрации";
            this.lciSvr.TextSize = new System.Drawing.Size(127, 13);
            // 
            // tePsm
            // 
            this.tePsm.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Psm", true));
            this.tePsm.Location = new System.Drawing.Point(143, 252);
            this.tePsm.Name = "tePsm";
            this.tePsm.Properties.ReadOnly = true;
            this.tePsm.Size = new System.Drawing.Size(374, 20);
            this.tePsm.StyleController = this.layoutControl1;
            this.tePsm.TabIndex = 14;
            // 
            // lciPsm
            // 
            this.lciPsm.Control = this.tePsm;
            this.lciPsm.CustomizationFormText = "Паспорт машины";
            this.lciPsm.Location = new System.Drawing.Point(0, 240);
            this.lciPsm.Name = "lciPsm";
            this.lciPsm.Size = new System.Drawing.Size(509, 24);
            this.lciPsm.Text = "Паспорт машины";
            this.lciPsm.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teRegistrationDate
            // 
            this.teRegistrationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RegistrationDate", true));
            this.teRegistrationDate.Location = new System.Drawing.Point(143, 276);
            this.teRegistrationDate.Name = "teRegistrationDate";
            this.teRegistrationDate.Properties.ReadOnly = true;
            this.teRegistrationDate.Size = new System.Drawing.Size(374, 20);
            this.teRegistrationDate.StyleController = this.layoutControl1;
            this.teRegistrationDate.TabIndex = 15;
            // 
            // lciRegistrationDate
            // 
            this.lciRegistrationDate.Control = this.teRegistrationDate;
            this.lciRegistrationDate.CustomizationFormText = "Дата регистрации";
            this.lciRegistrationDate.Location = new System.Drawing.Point(0, 264);
            this.lciRegistrationDate.Name = "lciRegistrationDate";
            this.lciRegistrationDate.Size = new System.Drawing.Size(509, 24);
            this.lciRegistrationDate.Text = "Дата регистрации";
            this.lciRegistrationDate.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teConstraint
            // 
            this.teConstraint.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Constraint", true));
            this.teConstraint.Location = new System.Drawing.Point(143, 300);
            this.teConstraint.Name = "teConstraint";
            this.teConstraint.Properties.ReadOnly = true;
            this.teConstraint.Size = new System.Drawing.Size(374, 20);
            this.teConstraint.StyleController = this.layoutControl1;
            this.teConstraint.TabIndex = 16;
            // 
            // lciConstraint
            // 
            this.lciConstraint.Control = this.teConstraint;
            this.lciConstraint.CustomizationFormText = "Запрещение";
            this.lciConstraint.Location = new System.Drawing.Point(0, 288);
            this.lciConstraint.Name = "lciConstraint";
            this.lciConstraint.Size = new System.Drawing.Size(509, 24);
            this.lciConstraint.Text = "Запрещение";
            this.lciConstraint.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teStealingDate
            // 
            this.teStealingDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StealingDate", true));
            this.teStealingDate.Location = new System.Drawing.Point(143, 324);
            this.teStealingDate.Name = "teStealingDate";
            this.teStealingDate.Properties.ReadOnly = true;
            this.teStealingDate.Size = new System.Drawing.Size(374, 20);
            this.teStealingDate.StyleController = this.layoutControl1;
            this.teStealingDate.TabIndex = 17;
            // 
            // lciStealingDate
            // 
            this.lciStealingDate.Control = this.teStealingDate;
            this.lciStealingDate.CustomizationFormText = "Дата угона";
            this.lciStealingDate.Location = new System.Drawing.Point(0, 312);
            this.lciStealingDate.Name = "lciStealingDate";
            this.lciStealingDate.Size = new System.Drawing.Size(509, 24);
            this.lciStealingDate.Text = "Дата угона";
            this.lciStealingDate.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teLeasing
            // 
            this.teLeasing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Leasing", true));
            this.teLeasing.Location = new System.Drawing.Point(143, 348);
            this.teLeasing.Name = "teLeasing";
            this.teLeasing.Properties.ReadOnly = true;
            this.teLeasing.Size = new System.Drawing.Size(374, 20);
            this.teLeasing.StyleController = this.layoutControl1;
            this.teLeasing.TabIndex = 18;
            // 
            // lciLeasing
            // 
            this.lciLeasing.Control = this.teLeasing;
            this.lciLeasing.CustomizationFormText = "Лизингодатель";
            this.lciLeasing.Location = new System.Drawing.Point(0, 336);
            this.lciLeasing.Name = "lciLeasing";
            this.lciLeasing.Size = new System.Drawing.Size(509, 24);
            this.lciLeasing.Text = "Лизингодатель";
            this.lciLeasing.TextSize = new System.Drawing.Size(127, 13);
            // 
            // CYNODORReplyCarEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 416);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "CYNODORReplyCarEditWinForm";
            this.Text = "Машина в ответе ФССП";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOwnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOwnerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teINN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciINN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGRZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGRZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOutputYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOutputYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEngineNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEngineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSvr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSvr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePsm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPsm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegistrationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRegistrationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConstraint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConstraint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStealingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStealingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLeasing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLeasing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private global::IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teOwnerName;
        private DevExpress.XtraLayout.LayoutControlItem lciOwnerName;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teINN;
        private DevExpress.XtraLayout.LayoutControlItem lciINN;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teAddress;
        private DevExpress.XtraLayout.LayoutControlItem lciAddress;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teGRZ;
        private DevExpress.XtraLayout.LayoutControlItem lciGRZ;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teVIN;
        private DevExpress.XtraLayout.LayoutControlItem lciVIN;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teMark;
        private DevExpress.XtraLayout.LayoutControlItem lciMark;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teOutputYear;
        private DevExpress.XtraLayout.LayoutControlItem lciOutputYear;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teColor;
        private DevExpress.XtraLayout.LayoutControlItem lciColor;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teEngineNumber;
        private DevExpress.XtraLayout.LayoutControlItem lciEngineNumber;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teSvr;
        private DevExpress.XtraLayout.LayoutControlItem lciSvr;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit tePsm;
        private DevExpress.XtraLayout.LayoutControlItem lciPsm;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teRegistrationDate;
        private DevExpress.XtraLayout.LayoutControlItem lciRegistrationDate;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teConstraint;
        private DevExpress.XtraLayout.LayoutControlItem lciConstraint;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teStealingDate;
        private DevExpress.XtraLayout.LayoutControlItem lciStealingDate;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teLeasing;
        private DevExpress.XtraLayout.LayoutControlItem lciLeasing;
    }
}
