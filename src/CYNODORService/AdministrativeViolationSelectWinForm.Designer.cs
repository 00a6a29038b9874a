namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    partial class AdministrativeViolationSelectWinForm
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
            this.viewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colViolationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViolatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecisionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFineSum = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBindingSource)).BeginInit();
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
            this.gcData.DataSource = this.viewBindingSource;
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
            // viewBindingSource
            // 
            this.viewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeViolationView);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colViolationDate,
            this.colArticle,
            this.colViolatorName,
            this.colDecisionDate,
            this.colFineSum});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ColumnAutoWidth = true;
            this.colViolationDate.Caption = "Дата правонарушения";
            this.colViolationDate.FieldName = "ViolationDate";
            this.colViolationDate.Name = "colViolationDate";
            this.colViolationDate.Visible = true;
            this.colViolationDate.VisibleIndex = 0;
            this.colArticle.Caption = "Статья";
            this.colArticle.FieldName = "Article";
            this.colArticle.Name = "colArticle";
            this.colArticle.Visible = true;
            this.colArticle.VisibleIndex = 1;
            this.colViolatorName.Caption = "Нарушитель";
            this.colViolatorName.FieldName = "ViolatorName";
            this.colViolatorName.Name = "colViolatorName";
            this.colViolatorName.Visible = true;
            this.colViolatorName.VisibleIndex = 2;
            this.colDecisionDate.Caption = "Дата постановления";
            this.colDecisionDate.FieldName = "DecisionDate";
            this.colDecisionDate.Name = "colDecisionDate";
            this.colDecisionDate.Visible = true;
            this.colDecisionDate.VisibleIndex = 3;
            this.colFineSum.Caption = "Штраф";
            this.colFineSum.FieldName = "FineSum";
            this.colFineSum.Name = "colFineSum";
            this.colFineSum.Visible = true;
            this.colFineSum.VisibleIndex = 4;
            // 
            // AdministrativeViolationSelectWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 461);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AdministrativeViolationSelectWinForm";
            this.Text = "Выбор административного правонарушения";
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private System.Windows.Forms.BindingSource viewBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colViolationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colArticle;
        private DevExpress.XtraGrid.Columns.GridColumn colViolatorName;
        private DevExpress.XtraGrid.Columns.GridColumn colDecisionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFineSum;
    }
}
