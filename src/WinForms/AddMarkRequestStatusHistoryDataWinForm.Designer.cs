namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class AddMarkRequestStatusHistoryDataWinForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddMarkRequestStatusTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar });
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.Form = this;
            this.bar.BarName = "Tools";
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar.Text = "Tools";
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Size = new System.Drawing.Size(799, 29);
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvData });
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAddDate,
            this.colAddMarkRequestStatusTypeName,
            this.colNote,
            this.colInspectorName});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.colAddDate.Caption = "Дата";
            this.colAddDate.FieldName = "AddDate";
            this.colAddDate.Name = "colAddDate";
            this.colAddDate.Visible = true;
            this.colAddDate.VisibleIndex = 0;
            this.colAddMarkRequestStatusTypeName.Caption = "Статус";
            this.colAddMarkRequestStatusTypeName.FieldName = "AddMarkRequestStatusType.Name";
            this.colAddMarkRequestStatusTypeName.Name = "colAddMarkRequestStatusTypeName";
            this.colAddMarkRequestStatusTypeName.Visible = true;
            this.colAddMarkRequestStatusTypeName.VisibleIndex = 1;
            this.colNote.Caption = "Примечание";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 2;
            this.colInspectorName.Caption = "Инспектор";
            this.colInspectorName.FieldName = "Inspector.Name";
            this.colInspectorName.Name = "colInspectorName";
            this.colInspectorName.Visible = true;
            this.colInspectorName.VisibleIndex = 3;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 461);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AddMarkRequestStatusHistoryDataWinForm";
            this.Text = "История статусов заявки";
            this.ResumeLayout(false);
        }

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAddMarkRequestStatusTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorName;
    }
}
