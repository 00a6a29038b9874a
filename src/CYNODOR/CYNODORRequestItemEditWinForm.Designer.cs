namespace IS.DaldeNia.UI.NSI.CYNODOR
{
    partial class CYNODORRequestItemEditWinForm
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
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.teName = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciName = new DevExpress.XtraLayout.LayoutControlItem();
            this.teBirthDate = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciBirthDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.teINN = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciINN = new DevExpress.XtraLayout.LayoutControlItem();
            this.teAddress = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.teNum = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.teNumIsp = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciNumIsp = new DevExpress.XtraLayout.LayoutControlItem();
            this.teOgran = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciOgran = new DevExpress.XtraLayout.LayoutControlItem();
            this.teUserName = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.teRequestDate = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciRequestDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.teUtmSerie = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciUtmSerie = new DevExpress.XtraLayout.LayoutControlItem();
            this.teUtmNumber = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciUtmNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.teCategory = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.teIssueDate = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.teEndDate = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.teSpecialMarks = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciSpecialMarks = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teINN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciINN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumIsp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumIsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOgran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOgran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRequestDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRequestDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUtmSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUtmSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUtmNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUtmNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIssueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpecialMarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSpecialMarks)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teName);
            this.layoutControl1.Controls.Add(this.teBirthDate);
            this.layoutControl1.Controls.Add(this.teINN);
            this.layoutControl1.Controls.Add(this.teAddress);
            this.layoutControl1.Controls.Add(this.teNum);
            this.layoutControl1.Controls.Add(this.teNumIsp);
            this.layoutControl1.Controls.Add(this.teOgran);
            this.layoutControl1.Controls.Add(this.teUserName);
            this.layoutControl1.Controls.Add(this.teRequestDate);
            this.layoutControl1.Controls.Add(this.teUtmSerie);
            this.layoutControl1.Controls.Add(this.teUtmNumber);
            this.layoutControl1.Controls.Add(this.teCategory);
            this.layoutControl1.Controls.Add(this.teIssueDate);
            this.layoutControl1.Controls.Add(this.teEndDate);
            this.layoutControl1.Controls.Add(this.teSpecialMarks);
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
            this.lciName,
            this.lciBirthDate,
            this.lciINN,
            this.lciAddress,
            this.lciNum,
            this.lciNumIsp,
            this.lciOgran,
            this.lciUserName,
            this.lciRequestDate,
            this.lciUtmSerie,
            this.lciUtmNumber,
            this.lciCategory,
            this.lciIssueDate,
            this.lciEndDate,
            this.lciSpecialMarks});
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
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORRequestItem);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.NSI.ViewModels.CYNODOR.CYNODORRequestItemEditViewModel);
            // 
            // teName
            // 
            this.teName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true));
            this.teName.Location = new System.Drawing.Point(143, 12);
            this.teName.Name = "teName";
            this.teName.Properties.ReadOnly = true;
            this.teName.Size = new System.Drawing.Size(374, 20);
            this.teName.StyleController = this.layoutControl1;
            this.teName.TabIndex = 4;
            // 
            // lciName
            // 
            this.lciName.Control = this.teName;
            this.lciName.CustomizationFormText = "Должник";
            this.lciName.Location = new System.Drawing.Point(0, 0);
            this.lciName.Name = "lciName";
            this.lciName.Size = new System.Drawing.Size(509, 24);
            this.lciName.Text = "Должник";
            this.lciName.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teBirthDate
            // 
            this.teBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "BirthDate", true));
            this.teBirthDate.Location = new System.Drawing.Point(143, 36);
            this.teBirthDate.Name = "teBirthDate";
            this.teBirthDate.Properties.ReadOnly = true;
            this.teBirthDate.Size = new System.Drawing.Size(374, 20);
            this.teBirthDate.StyleController = this.layoutControl1;
            this.teBirthDate.TabIndex = 5;
            // 
            // lciBirthDate
            // 
            this.lciBirthDate.Control = this.teBirthDate;
            this.lciBirthDate.CustomizationFormText = "Дата рождения";
            this.lciBirthDate.Location = new System.Drawing.Point(0, 24);
            this.lciBirthDate.Name = "lciBirthDate";
            this.lciBirthDate.Size = new System.Drawing.Size(509, 24);
            this.lciBirthDate.Text = "Дата рождения";
            this.lciBirthDate.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teINN
            // 
            this.teINN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "INN", true));
            this.teINN.Location = new System.Drawing.Point(143, 60);
            this.teINN.Name = "teINN";
            this.teINN.Properties.ReadOnly = true;
            this.teINN.Size = new System.Drawing.Size(374, 20);
            this.teINN.StyleController = this.layoutControl1;
            this.teINN.TabIndex = 6;
            // 
            // lciINN
            // 
            this.lciINN.Control = this.teINN;
            this.lciINN.CustomizationFormText = "ИНН";
            this.lciINN.Location = new System.Drawing.Point(0, 48);
            this.lciINN.Name = "lciINN";
            this.lciINN.Size = new System.Drawing.Size(509, 24);
            this.lciINN.Text = "ИНН";
            this.lciINN.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teAddress
            // 
            this.teAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Address", true));
            this.teAddress.Location = new System.Drawing.Point(143, 84);
            this.teAddress.Name = "teAddress";
            this.teAddress.Properties.ReadOnly = true;
            this.teAddress.Size = new System.Drawing.Size(374, 20);
            this.teAddress.StyleController = this.layoutControl1;
            this.teAddress.TabIndex = 7;
            // 
            // lciAddress
            // 
            this.lciAddress.Control = this.teAddress;
            this.lciAddress.CustomizationFormText = "Адрес";
            this.lciAddress.Location = new System.Drawing.Point(0, 72);
            this.lciAddress.Name = "lciAddress";
            this.lciAddress.Size = new System.Drawing.Size(509, 24);
            this.lciAddress.Text = "Адрес";
            this.lciAddress.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teNum
            // 
            this.teNum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Num", true));
            this.teNum.Location = new System.Drawing.Point(143, 108);
            this.teNum.Name = "teNum";
            this.teNum.Properties.ReadOnly = true;
            this.teNum.Size = new System.Drawing.Size(374, 20);
            this.teNum.StyleController = this.layoutControl1;
            this.teNum.TabIndex = 8;
            // 
            // lciNum
            // 
            this.lciNum.Control = this.teNum;
            this.lciNum.CustomizationFormText = "Номер ИП";
            this.lciNum.Location = new System.Drawing.Point(0, 96);
            this.lciNum.Name = "lciNum";
            this.lciNum.Size = new System.Drawing.Size(509, 24);
            this.lciNum.Text = "Номер ИП";
            this.lciNum.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teNumIsp
            // 
            this.teNumIsp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumIsp", true));
            this.teNumIsp.Location = new System.Drawing.Point(143, 132);
            this.teNumIsp.Name = "teNumIsp";
            this.teNumIsp.Properties.ReadOnly = true;
            this.teNumIsp.Size = new System.Drawing.Size(374, 20);
            this.teNumIsp.StyleController = this.layoutControl1;
            this.teNumIsp.TabIndex = 9;
            // 
            // lciNumIsp
            // 
            this.lciNumIsp.Control = this.teNumIsp;
            this.lciNumIsp.CustomizationFormText = "Номер ИД";
            this.lciNumIsp.Location = new System.Drawing.Point(0, 120);
            this.lciNumIsp.Name = "lciNumIsp";
            this.lciNumIsp.Size = new System.Drawing.Size(509, 24);
            this.lciNumIsp.Text = "Номер ИД";
            this.lciNumIsp.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teOgran
            // 
            this.teOgran.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Ogran", true));
            this.teOgran.Location = new System.Drawing.Point(143, 156);
            this.teOgran.Name = "teOgran";
            this.teOgran.Properties.ReadOnly = true;
            this.teOgran.Size = new System.Drawing.Size(374, 20);
            this.teOgran.StyleController = this.layoutControl1;
            this.teOgran.TabIndex = 10;
            // 
            // lciOgran
            // 
            this.lciOgran.Control = this.teOgran;
            this.lciOgran.CustomizationFormText = "Орган";
            this.lciOgran.Location = new System.Drawing.Point(0, 144);
            this.lciOgran.Name = "lciOgran";
            this.lciOgran.Size = new System.Drawing.Size(509, 24);
            this.lciOgran.Text = "Орган";
            this.lciOgran.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teUserName
            // 
            this.teUserName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "UserName", true));
            this.teUserName.Location = new System.Drawing.Point(143, 180);
            this.teUserName.Name = "teUserName";
            this.teUserName.Properties.ReadOnly = true;
            this.teUserName.Size = new System.Drawing.Size(374, 20);
            this.teUserName.StyleController = this.layoutControl1;
            this.teUserName.TabIndex = 11;
            // 
            // lciUserName
            // 
            this.lciUserName.Control = this.teUserName;
            this.lciUserName.CustomizationFormText = "Пристав-исполнитель";
            this.lciUserName.Location = new System.Drawing.Point(0, 168);
            this.lciUserName.Name = "lciUserName";
            this.lciUserName.Size = new System.Drawing.Size(509, 24);
            this.lciUserName.Text = "Пристав-исполнитель";
            this.lciUserName.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teRequestDate
            // 
            this.teRequestDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RequestDate", true));
            this.teRequestDate.Location = new System.Drawing.Point(143, 204);
            this.teRequestDate.Name = "teRequestDate";
            this.teRequestDate.Properties.ReadOnly = true;
            this.teRequestDate.Size = new System.Drawing.Size(374, 20);
            this.teRequestDate.StyleController = this.layoutControl1;
            this.teRequestDate.TabIndex = 12;
            // 
            // lciRequestDate
            // 
            this.lciRequestDate.Control = this.teRequestDate;
            this.lciRequestDate.CustomizationFormText = "Дата запроса";
            this.lciRequestDate.Location = new System.Drawing.Point(0, 192);
            this.lciRequestDate.Name = "lciRequestDate";
            this.lciRequestDate.Size = new System.Drawing.Size(509, 24);
            this.lciRequestDate.Text = "Дата запроса";
            this.lciRequestDate.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teUtmSerie
            // 
            this.teUtmSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "UtmSerie", true));
            this.teUtmSerie.Location = new System.Drawing.Point(143, 228);
            this.teUtmSerie.Name = "teUtmSerie";
            this.teUtmSerie.Properties.ReadOnly = true;
            this.teUtmSerie.Size = new System.Drawing.Size(374, 20);
            this.teUtmSerie.StyleController = this.layoutControl1;
            this.teUtmSerie.TabIndex = 13;
            // 
            // lciUtmSerie
            // 
            this.lciUtmSerie.Control = this.teUtmSerie;
            this.lciUtmSerie.CustomizationFormText = "Серия удостоверения";
            this.lciUtmSerie.Location = new System.Drawing.Point(0, 216);
            this.lciUtmSerie.Name = "lciUtmSerie";
            this.lciUtmSerie.Size = new System.Drawing.Size(509, 24);
            this.lciUtmSerie.Text = "Серия удостоверения";
            this.lciUtmSerie.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teUtmNumber
            // 
            this.teUtmNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "UtmNumber", true));
            this.teUtmNumber.Location = new System.Drawing.Point(143, 252);
            this.teUtmNumber.Name = "teUtmNumber";
            this.teUtmNumber.Properties.ReadOnly = true;
            this.teUtmNumber.Size = new System.Drawing.Size(374, 20);
            this.teUtmNumber.StyleController = this.layoutControl1;
            this.teUtmNumber.TabIndex = 14;
            // 
            // lciUtmNumber
            // 
            this.lciUtmNumber.Control = this.teUtmNumber;
            this.lciUtmNumber.CustomizationFormText = "Номер удостоверения";
            this.lciUtmNumber.Location = new System.Drawing.Point(0, 240);
            this.lciUtmNumber.Name = "lciUtmNumber";
            this.lciUtmNumber.Size = new System.Drawing.Size(509, 24);
            this.lciUtmNumber.Text = "Номер удостоверения";
            this.lciUtmNumber.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teCategory
            // 
            this.teCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Category", true));
            this.teCategory.Location = new System.Drawing.Point(143, 276);
            this.teCategory.Name = "teCategory";
            this.teCategory.Properties.ReadOnly = true;
            this.teCategory.Size = new System.Drawing.Size(374, 20);
            this.teCategory.StyleController = this.layoutControl1;
            this.teCategory.TabIndex = 15;
            // 
            // lciCategory
            // 
            this.lciCategory.Control = this.teCategory;
            this.lciCategory.CustomizationFormText = "Категории";
            this.lciCategory.Location = new System.Drawing.Point(0, 264);
            this.lciCategory.Name = "lciCategory";
            this.lciCategory.Size = new System.Drawing.Size(509, 24);
            this.lciCategory.Text = "Категории";
            this.lciCategory.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teIssueDate
            // 
            this.teIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IssueDate", true));
            this.teIssueDate.Location = new System.Drawing.Point(143, 300);
            this.teIssueDate.Name = "teIssueDate";
            this.teIssueDate.Properties.ReadOnly = true;
            this.teIssueDate.Size = new System.Drawing.Size(374, 20);
            this.teIssueDate.StyleController = this.layoutControl1;
            this.teIssueDate.TabIndex = 16;
            // 
            // lciIssueDate
            // 
            this.lciIssueDate.Control = this.teIssueDate;
            this.lciIssueDate.CustomizationFormText = "Дата выдачи";
            this.lciIssueDate.Location = new System.Drawing.Point(0, 288);
            this.lciIssueDate.Name = "lciIssueDate";
            this.lciIssueDate.Size = new System.Drawing.Size(509, 24);
            this.lciIssueDate.Text = "Дата выдачи";
            this.lciIssueDate.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teEndDate
            // 
            this.teEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EndDate", true));
            this.teEndDate.Location = new System.Drawing.Point(143, 324);
            this.teEndDate.Name = "teEndDate";
            this.teEndDate.Properties.ReadOnly = true;
            this.teEndDate.Size = new System.Drawing.Size(374, 20);
            this.teEndDate.StyleController = this.layoutControl1;
            this.teEndDate.TabIndex = 17;
            // 
            // lciEndDate
            // 
            this.lciEndDate.Control = this.teEndDate;
            this.lciEndDate.CustomizationFormText = "Действительно до";
            this.lciEndDate.Location = new System.Drawing.Point(0, 312);
            this.lciEndDate.Name = "lciEndDate";
            this.lciEndDate.Size = new System.Drawing.Size(509, 24);
            this.lciEndDate.Text = "Действительно до";
            this.lciEndDate.TextSize = new System.Drawing.Size(127, 13);
            // 
            // teSpecialMarks
            // 
            this.teSpecialMarks.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "SpecialMarks", true));
            this.teSpecialMarks.Location = new System.Drawing.Point(143, 348);
            this.teSpecialMarks.Name = "teSpecialMarks";
            this.teSpecialMarks.Properties.ReadOnly = true;
            this.teSpecialMarks.Size = new System.Drawing.Size(374, 20);
            this.teSpecialMarks.StyleController = this.layoutControl1;
            this.teSpecialMarks.TabIndex = 18;
            // 
            // lciSpecialMarks
            // 
            this.lciSpecialMarks.Control = this.teSpecialMarks;
            this.lciSpecialMarks.CustomizationFormText = "Особые отметки";
            this.lciSpecialMarks.Location = new System.Drawing.Point(0, 336);
            this.lciSpecialMarks.Name = "lciSpecialMarks";
            this.lciSpecialMarks.Size = new System.Drawing.Size(509, 24);
            this.lciSpecialMarks.Text = "Особые отметки";
            this.lciSpecialMarks.TextSize = new System.Drawing.Size(127, 13);
            // 
            // CYNODORRequestItemEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 416);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "CYNODORRequestItemEditWinForm";
            this.Text = "Строка запроса ФССП";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teINN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciINN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumIsp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumIsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOgran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOgran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRequestDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRequestDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUtmSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUtmSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUtmNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUtmNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIssueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpecialMarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSpecialMarks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private global::IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teName;
        private DevExpress.XtraLayout.LayoutControlItem lciName;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teBirthDate;
        private DevExpress.XtraLayout.LayoutControlItem lciBirthDate;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teINN;
        private DevExpress.XtraLayout.LayoutControlItem lciINN;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teAddress;
        private DevExpress.XtraLayout.LayoutControlItem lciAddress;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teNum;
        private DevExpress.XtraLayout.LayoutControlItem lciNum;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teNumIsp;
        private DevExpress.XtraLayout.LayoutControlItem lciNumIsp;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teOgran;
        private DevExpress.XtraLayout.LayoutControlItem lciOgran;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teUserName;
        private DevExpress.XtraLayout.LayoutControlItem lciUserName;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teRequestDate;
        private DevExpress.XtraLayout.LayoutControlItem lciRequestDate;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teUtmSerie;
        private DevExpress.XtraLayout.LayoutControlItem lciUtmSerie;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teUtmNumber;
        private DevExpress.XtraLayout.LayoutControlItem lciUtmNumber;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teCategory;
        private DevExpress.XtraLayout.LayoutControlItem lciCategory;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teIssueDate;
        private DevExpress.XtraLayout.LayoutControlItem lciIssueDate;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teEndDate;
        private DevExpress.XtraLayout.LayoutControlItem lciEndDate;
        private global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit teSpecialMarks;
        private DevExpress.XtraLayout.LayoutControlItem lciSpecialMarks;
    }
}
