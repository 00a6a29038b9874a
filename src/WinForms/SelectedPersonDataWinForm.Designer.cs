namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class SelectedPersonDataWinForm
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
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.pnlFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.lblInspectorate = new System.Windows.Forms.Label();
            this.inspectorateLookUp = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.cePhysical = new DevExpress.XtraEditors.CheckEdit();
            this.ceJuridical = new DevExpress.XtraEditors.CheckEdit();
            this.ceShowOnlyChecked = new DevExpress.XtraEditors.CheckEdit();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.personViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOgrn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar});
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.Form = this;
            // 
            // bar
            // 
            this.bar.BarName = "Tools";
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar.Text = "Tools";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(984, 29);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.lblInspectorate);
            this.pnlFilter.Controls.Add(this.inspectorateLookUp);
            this.pnlFilter.Controls.Add(this.cePhysical);
            this.pnlFilter.Controls.Add(this.ceJuridical);
            this.pnlFilter.Controls.Add(this.ceShowOnlyChecked);
            this.pnlFilter.Controls.Add(this.btnSelect);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 29);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(984, 32);
            // 
            // lblInspectorate
            // 
            this.lblInspectorate.AutoSize = true;
            this.lblInspectorate.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblInspectorate.Name = "lblInspectorate";
            this.lblInspectorate.Text = "Инспекция:";
            // 
            // inspectorateLookUp
            // 
            this.inspectorateLookUp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "SelectedInspectorate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.inspectorateLookUp.Name = "inspectorateLookUp";
            this.inspectorateLookUp.Properties.DisplayMember = "Name";
            this.inspectorateLookUp.Size = new System.Drawing.Size(300, 20);
            // 
            // cePhysical
            // 
            this.cePhysical.AutoSize = true;
            this.cePhysical.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "IsPhysical", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cePhysical.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsPhysicalEnabled", true));
            this.cePhysical.Name = "cePhysical";
            this.cePhysical.Text = "Физические лица";
            // 
            // ceJuridical
            // 
            this.ceJuridical.AutoSize = true;
            this.ceJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "IsJuridical", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsJuridicalEnabled", true));
            this.ceJuridical.Name = "ceJuridical";
            this.ceJuridical.Text = "Юридические лица";
            // 
            // ceShowOnlyChecked
            // 
            this.ceShowOnlyChecked.AutoSize = true;
            this.ceShowOnlyChecked.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "ShowOnlyChecked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceShowOnlyChecked.Name = "ceShowOnlyChecked";
            this.ceShowOnlyChecked.Text = "Только отмеченные";
            // 
            // btnSelect
            // 
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(90, 23);
            this.btnSelect.Text = "Выбрать";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.NSI.Forms.SelectedPersonDataViewModel);
            // 
            // gcData
            // 
            this.gcData.DataSource = this.personViewBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 61);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(984, 500);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // personViewBindingSource
            // 
            this.personViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PersonView);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsChecked,
            this.colNumber,
            this.colVersion,
            this.colName,
            this.colInn,
            this.colOgrn,
            this.colAddress,
            this.colInspectorate,
            this.colIsActive});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ColumnAutoWidth = true;
            // 
            // colIsChecked
            // 
            this.colIsChecked.Caption = "";
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.Visible = true;
            this.colIsChecked.VisibleIndex = 0;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Номер дела";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 1;
            // 
            // colVersion
            // 
            this.colVersion.Caption = "Версия";
            this.colVersion.FieldName = "Version";
            this.colVersion.Name = "colVersion";
            this.colVersion.Visible = true;
            this.colVersion.VisibleIndex = 2;
            // 
            // colName
            // 
            this.colName.Caption = "Наименование";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 3;
            // 
            // colInn
            // 
            this.colInn.Caption = "ИНН";
            this.colInn.FieldName = "Inn";
            this.colInn.Name = "colInn";
            this.colInn.Visible = true;
            this.colInn.VisibleIndex = 4;
            // 
            // colOgrn
            // 
            this.colOgrn.Caption = "ОГРН";
            this.colOgrn.FieldName = "Ogrn";
            this.colOgrn.Name = "colOgrn";
            this.colOgrn.Visible = true;
            this.colOgrn.VisibleIndex = 5;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Адрес";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 6;
            // 
            // colInspectorate
            // 
            this.colInspectorate.Caption = "Инспекция";
            this.colInspectorate.FieldName = "InspectorateName";
            this.colInspectorate.Name = "colInspectorate";
            this.colInspectorate.Visible = true;
            this.colInspectorate.VisibleIndex = 7;
            // 
            // colIsActive
            // 
            this.colIsActive.Caption = "Действующая";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 8;
            // 
            // SelectedPersonDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SelectedPersonDataWinForm";
            this.Text = "Лица (владельцы)";
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private System.Windows.Forms.FlowLayoutPanel pnlFilter;
        private System.Windows.Forms.Label lblInspectorate;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit inspectorateLookUp;
        private DevExpress.XtraEditors.CheckEdit cePhysical;
        private DevExpress.XtraEditors.CheckEdit ceJuridical;
        private DevExpress.XtraEditors.CheckEdit ceShowOnlyChecked;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private System.Windows.Forms.BindingSource personViewBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colInn;
        private DevExpress.XtraGrid.Columns.GridColumn colOgrn;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
