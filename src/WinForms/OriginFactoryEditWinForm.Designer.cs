namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class OriginFactoryEditWinForm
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
            this.textEdit1 = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit2 = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit3 = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bmCertificates = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.barCertificates = new DevExpress.XtraBars.Bar();
            this.barDockControlCertificates = new DevExpress.XtraBars.BarDockControl();
            this.gcCertificates = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvCertificates = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlCertificates = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            this.bmCertificates.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barCertificates });
            this.bmCertificates.DockControls.Add(this.barDockControlCertificates);
            this.bmCertificates.Form = this.pnlCertificates;
            this.barCertificates.BarName = "Certificates";
            this.barCertificates.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barCertificates.Text = "Сертификаты";
            this.barDockControlCertificates.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlCertificates.Size = new System.Drawing.Size(469, 29);
            this.gcCertificates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCertificates.MainView = this.gvCertificates;
            this.gcCertificates.Name = "gcCertificates";
            this.gcCertificates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvCertificates });
            this.gvCertificates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumber, this.colIssueDate });
            this.gvCertificates.GridControl = this.gcCertificates;
            this.gvCertificates.Name = "gvCertificates";
            this.colNumber.Caption = "Номер сертификата";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colIssueDate.Caption = "Дата выдачи";
            this.colIssueDate.FieldName = "IssueDate";
            this.colIssueDate.Name = "colIssueDate";
            this.colIssueDate.Visible = true;
            this.colIssueDate.VisibleIndex = 1;
            this.pnlCertificates.Controls.Add(this.gcCertificates);
            this.pnlCertificates.Controls.Add(this.barDockControlCertificates);
            this.pnlCertificates.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCertificates.Name = "pnlCertificates";
            this.pnlCertificates.Size = new System.Drawing.Size(469, 200);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem0,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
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
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Address", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(374, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.layoutControlItem1.Control = this.textEdit1;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Адрес";
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Phone", true));
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(374, 20);
            this.textEdit2.StyleController = this.layoutControl1;
            this.layoutControlItem2.Control = this.textEdit2;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Телефон";
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Email", true));
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(374, 20);
            this.textEdit3.StyleController = this.layoutControl1;
            this.layoutControlItem3.Control = this.textEdit3;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Электронная почта";
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(469, 36);
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.OriginFactory);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 344);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.pnlCertificates);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "OriginFactoryEditWinForm";
            this.Text = "Завод-изготовитель";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmCertificates;
        private DevExpress.XtraBars.Bar barCertificates;
        private DevExpress.XtraBars.BarDockControl barDockControlCertificates;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcCertificates;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvCertificates;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private System.Windows.Forms.Panel pnlCertificates;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem0;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
