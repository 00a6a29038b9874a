namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class CarNameEditWinForm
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.editFormButtonsControl1 = new global::IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEdit0 = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutControlItem0 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem0});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControl1.Controls.Add(this.textEdit0);
            this.textEdit0.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true));
            this.textEdit0.Name = "textEdit0";
            this.textEdit0.Size = new System.Drawing.Size(374, 20);
            this.textEdit0.StyleController = this.layoutControl1;
            this.layoutControlItem0.Control = this.textEdit0;
            this.layoutControlItem0.Name = "layoutControlItem0";
            this.layoutControlItem0.Text = "Наименование";
            this.layoutControlItem0.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem0.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem0.TextSize = new System.Drawing.Size(150, 13);
            this.layoutControl1.EndInit();
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(469, 36);
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CarName);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 80);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "CarNameEditWinForm";
            this.Text = "Наименование машины";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem0;
    }
}
