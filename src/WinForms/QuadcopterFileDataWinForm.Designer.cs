namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class QuadcopterFileDataWinForm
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
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.quadcopterFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVideoDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFindCount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcopterFileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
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
            this.barDockControlTop.Size = new System.Drawing.Size(799, 29);
            // 
            // gcData
            // 
            this.gcData.DataSource = this.quadcopterFileBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 29);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(799, 432);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // quadcopterFileBindingSource
            // 
            this.quadcopterFileBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.QuadcopterFile);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colVideoDate,
            this.colImportDate,
            this.colCarCount,
            this.colFindCount});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ColumnAutoWidth = true;
            // 
            // colName
            // 
            this.colName.Caption = "Папка";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colVideoDate
            // 
            this.colVideoDate.Caption = "Дата видео";
            this.colVideoDate.FieldName = "VideoDate";
            this.colVideoDate.Name = "colVideoDate";
            this.colVideoDate.Visible = true;
            this.colVideoDate.VisibleIndex = 1;
            // 
            // colImportDate
            // 
            this.colImportDate.Caption = "Дата загрузки";
            this.colImportDate.FieldName = "ImportDate";
            this.colImportDate.Name = "colImportDate";
            this.colImportDate.Visible = true;
            this.colImportDate.VisibleIndex = 2;
            // 
            // colCarCount
            // 
            this.colCarCount.Caption = "Автомобилей";
            this.colCarCount.FieldName = "CarCount";
            this.colCarCount.Name = "colCarCount";
            this.colCarCount.Visible = true;
            this.colCarCount.VisibleIndex = 3;
            // 
            // colFindCount
            // 
            this.colFindCount.Caption = "Найдено";
            this.colFindCount.FieldName = "FindCount";
            this.colFindCount.Name = "colFindCount";
            this.colFindCount.Visible = true;
            this.colFindCount.VisibleIndex = 4;
            // 
            // QuadcopterFileDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 461);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "QuadcopterFileDataWinForm";
            this.Text = "Файлы квадрокоптера";
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quadcopterFileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private System.Windows.Forms.BindingSource quadcopterFileBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVideoDate;
        private DevExpress.XtraGrid.Columns.GridColumn colImportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colFindCount;
    }
}
