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
            this.textEdit4 = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit5 = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSaveFactory = new DevExpress.XtraEditors.SimpleButton();
            this.lciSaveFactory = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcMarks = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvMarks = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colMarkName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkCarName = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.pnlCertificates.Size = new System.Drawing.Size(469, 170);
            this.gcMarks.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcMarks.MainView = this.gvMarks;
            this.gcMarks.Name = "gcMarks";
            this.gcMarks.Size = new System.Drawing.Size(469, 120);
            this.gcMarks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMarks });
            this.gvMarks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMarkName, this.colMarkCarName });
            this.gvMarks.GridControl = this.gcMarks;
            this.gvMarks.Name = "gvMarks";
            this.colMarkName.Caption = "Марка";
            this.colMarkName.FieldName = "Name";
            this.colMarkName.Name = "colMarkName";
            this.colMarkName.Visible = true;
            this.colMarkName.VisibleIndex = 0;
            this.colMarkCarName.Caption = "Наименование машины";
            this.colMarkCarName.FieldName = "CarNameName";
            this.colMarkCarName.Name = "colMarkCarName";
            this.colMarkCarName.Visible = true;
            this.colMarkCarName.VisibleIndex = 1;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem0,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.lciSaveFactory});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControl1.Controls.Add(this.textEdit0);
            this.textEdit0.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true));
            this.textEdit0.Name = "textEdit0";
            this.textEdit0.Size = new System.Drawing.Size(374, 20);
            this.textEdit0.StyleController = this.layoutControl1;
            this.textEdit0.TabIndex = 1;
            this.layoutControlItem0.Control = this.textEdit0;
            this.layoutControlItem0.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem0.Name = "layoutControlItem0";
            this.layoutControlItem0.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem0.Text = "Наименование";
            this.layoutControlItem0.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Address", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(374, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 2;
            this.layoutControlItem1.Control = this.textEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem1.Text = "Адрес";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Phone", true));
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(374, 20);
            this.textEdit2.StyleController = this.layoutControl1;
            this.textEdit2.TabIndex = 3;
            this.layoutControlItem2.Control = this.textEdit2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem2.Text = "Телефон";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControl1.Controls.Add(this.textEdit4);
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Fax", true));
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(374, 20);
            this.textEdit4.StyleController = this.layoutControl1;
            this.textEdit4.TabIndex = 5;
            this.layoutControlItem4.Control = this.textEdit4;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem4.Text = "Факс";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Email", true));
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(374, 20);
            this.textEdit3.StyleController = this.layoutControl1;
            this.textEdit3.TabIndex = 4;
            this.layoutControlItem3.Control = this.textEdit3;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem3.Text = "Электронная почта";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControl1.Controls.Add(this.textEdit5);
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Note", true));
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(374, 20);
            this.textEdit5.StyleController = this.layoutControl1;
            this.textEdit5.TabIndex = 6;
            this.layoutControlItem5.Control = this.textEdit5;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(445, 24);
            this.layoutControlItem5.Text = "Примечание";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControl1.Controls.Add(this.btnSaveFactory);
            this.btnSaveFactory.Name = "btnSaveFactory";
            this.btnSaveFactory.Size = new System.Drawing.Size(200, 23);
            this.btnSaveFactory.StyleController = this.layoutControl1;
            this.btnSaveFactory.TabIndex = 7;
            this.btnSaveFactory.Text = "Сохранить завод";
            this.btnSaveFactory.Click += new System.EventHandler(this.btnSaveFactory_Click);
            this.lciSaveFactory.Control = this.btnSaveFactory;
            this.lciSaveFactory.Location = new System.Drawing.Point(240, 144);
            this.lciSaveFactory.Name = "lciSaveFactory";
            this.lciSaveFactory.Size = new System.Drawing.Size(205, 24);
            this.lciSaveFactory.TextVisible = false;
            this.layoutControl1.EndInit();
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(469, 36);
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.OriginFactory);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 520);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.gcMarks);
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
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnSaveFactory;
        private DevExpress.XtraLayout.LayoutControlItem lciSaveFactory;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcMarks;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvMarks;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkName;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkCarName;
    }
}
