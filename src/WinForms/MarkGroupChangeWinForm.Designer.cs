namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class MarkGroupChangeWinForm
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
            this.tlMarkGroup = new IS.DaldeNia.UI.Common.WinControls.DataTreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.tlMarkGroup.Columns.Add(this.colName);
            this.tlMarkGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMarkGroup.KeyFieldName = "Id";
            this.tlMarkGroup.ParentFieldName = "ParentId";
            this.tlMarkGroup.Name = "tlMarkGroup";
            this.colName.Caption = "Наименование";
            this.colName.FieldName = "Name";
            this.colName.Visible = true;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "ОК";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Отмена";
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlButtons.Size = new System.Drawing.Size(400, 34);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 500);
            this.Controls.Add(this.tlMarkGroup);
            this.Controls.Add(this.pnlButtons);
            this.Name = "MarkGroupChangeWinForm";
            this.Text = "Выбор наименования машины";
            this.ResumeLayout(false);
        }

        private IS.DaldeNia.UI.Common.WinControls.DataTreeList tlMarkGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
