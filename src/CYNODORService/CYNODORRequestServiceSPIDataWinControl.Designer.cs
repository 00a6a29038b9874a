namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    partial class CYNODORRequestServiceSPIDataWinControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.dataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colid_spi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldivVksp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldivName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldivCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldivAdr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladjudicationText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpiType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.dataBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 29);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(609, 416);
            this.gcData.TabIndex = 57;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // dataBindingSource
            // 
            this.dataBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORResolutionSPI);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid_spi,
            this.coldocType,
            this.coldocName,
            this.colbarcode,
            this.coldivVksp,
            this.coldivName,
            this.coldivCity,
            this.coldivAdr,
            this.coldocDate,
            this.coladjudicationText,
            this.colSpiType});
            this.gvData.GridControl = this.gcData;
            this.gvData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ShowFooter = true;
            // 
            // colid_spi
            // 
            this.colid_spi.Caption = "УИН";
            this.colid_spi.FieldName = "id_spi";
            this.colid_spi.Name = "colid_spi";
            this.colid_spi.Visible = true;
            this.colid_spi.VisibleIndex = 1;
            this.colid_spi.Width = 55;
            // 
            // coldocType
            // 
            this.coldocType.Caption = "Буквенный код";
            this.coldocType.FieldName = "docType";
            this.coldocType.Name = "coldocType";
            this.coldocType.Visible = true;
            this.coldocType.VisibleIndex = 2;
            this.coldocType.Width = 105;
            // 
            // coldocName
            // 
            this.coldocName.Caption = "Наименование";
            this.coldocName.FieldName = "docName";
            this.coldocName.Name = "coldocName";
            this.coldocName.Visible = true;
            this.coldocName.VisibleIndex = 3;
            this.coldocName.Width = 106;
            // 
            // colbarcode
            // 
            this.colbarcode.Caption = "Штрих-код";
            this.colbarcode.FieldName = "barcode";
            this.colbarcode.Name = "colbarcode";
            this.colbarcode.Visible = true;
            this.colbarcode.VisibleIndex = 4;
            this.colbarcode.Width = 95;
            // 
            // coldivVksp
            // 
            this.coldivVksp.Caption = "Код ВКСП";
            this.coldivVksp.FieldName = "divVksp";
            this.coldivVksp.Name = "coldivVksp";
            this.coldivVksp.Visible = true;
            this.coldivVksp.VisibleIndex = 5;
            this.coldivVksp.Width = 81;
            // 
            // coldivName
            // 
            this.coldivName.Caption = "Наименование подразделения";
            this.coldivName.FieldName = "divName";
            this.coldivName.Name = "coldivName";
            this.coldivName.Visible = true;
            this.coldivName.VisibleIndex = 6;
            this.coldivName.Width = 196;
            // 
            // coldivCity
            // 
            this.coldivCity.Caption = "Место вынесения";
            this.coldivCity.FieldName = "divCity";
            this.coldivCity.Name = "coldivCity";
            this.coldivCity.Visible = true;
            this.coldivCity.VisibleIndex = 7;
            this.coldivCity.Width = 149;
            // 
            // coldivAdr
            // 
            this.coldivAdr.Caption = "Адрес подразделения";
            this.coldivAdr.FieldName = "divAdr";
            this.coldivAdr.Name = "coldivAdr";
            this.coldivAdr.Visible = true;
            this.coldivAdr.VisibleIndex = 8;
            this.coldivAdr.Width = 146;
            // 
            // coldocDate
            // 
            this.coldocDate.Caption = "Дата вынесения";
            this.coldocDate.FieldName = "docDate";
            this.coldocDate.Name = "coldocDate";
            this.coldocDate.Visible = true;
            this.coldocDate.VisibleIndex = 9;
            this.coldocDate.Width = 136;
            // 
            // coladjudicationText
            // 
            this.coladjudicationText.Caption = "Установочная часть";
            this.coladjudicationText.FieldName = "adjudicationText";
            this.coladjudicationText.Name = "coladjudicationText";
            this.coladjudicationText.Visible = true;
            this.coladjudicationText.VisibleIndex = 10;
            this.coladjudicationText.Width = 133;
            // 
            // colSpiType
            // 
            this.colSpiType.Caption = "Тип СПИ";
            this.colSpiType.FieldName = "GetSpiType";
            this.colSpiType.Name = "colSpiType";
            this.colSpiType.Visible = true;
            this.colSpiType.VisibleIndex = 0;
            this.colSpiType.Width = 106;
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.bmData.BarsCollection = null;
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.DockControls.Add(this.barDockControlBottom);
            this.bmData.DockControls.Add(this.barDockControlLeft);
            this.bmData.DockControls.Add(this.barDockControlRight);
            this.bmData.Form = this;
            this.bmData.MaxItemId = 0;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Tools";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(609, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 445);
            this.barDockControlBottom.Size = new System.Drawing.Size(609, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 416);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(609, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 416);
            // 
            // CYNODORRequestServiceSPIDataWinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CYNODORRequestServiceSPIDataWinControl";
            this.Size = new System.Drawing.Size(609, 445);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Common.WinControls.DataGridControl gcData;
        private Common.WinControls.DataGridView gvData;
        private System.Windows.Forms.BindingSource dataBindingSource;
        private Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colid_spi;
        private DevExpress.XtraGrid.Columns.GridColumn coldocType;
        private DevExpress.XtraGrid.Columns.GridColumn coldocName;
        private DevExpress.XtraGrid.Columns.GridColumn colbarcode;
        private DevExpress.XtraGrid.Columns.GridColumn coldivVksp;
        private DevExpress.XtraGrid.Columns.GridColumn coldivName;
        private DevExpress.XtraGrid.Columns.GridColumn coldivCity;
        private DevExpress.XtraGrid.Columns.GridColumn coldivAdr;
        private DevExpress.XtraGrid.Columns.GridColumn coldocDate;
        private DevExpress.XtraGrid.Columns.GridColumn coladjudicationText;
        private DevExpress.XtraGrid.Columns.GridColumn colSpiType;
    }
}
