namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    partial class CYNODORRequestServiceSPIEditWinForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.edit1 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.edit2 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.edit3 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.edit4 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.edit5 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.edit6 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.edit7 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.edit8 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.edit9 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.edit10 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.edit11 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            this.layoutControl1.Controls.Add(this.edit1);
            this.layoutControl1.Controls.Add(this.edit2);
            this.layoutControl1.Controls.Add(this.edit3);
            this.layoutControl1.Controls.Add(this.edit4);
            this.layoutControl1.Controls.Add(this.edit5);
            this.layoutControl1.Controls.Add(this.edit6);
            this.layoutControl1.Controls.Add(this.edit7);
            this.layoutControl1.Controls.Add(this.edit8);
            this.layoutControl1.Controls.Add(this.edit9);
            this.layoutControl1.Controls.Add(this.edit10);
            this.layoutControl1.Controls.Add(this.edit11);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(584, 328);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItem1,
            this.layoutItem2,
            this.layoutItem3,
            this.layoutItem4,
            this.layoutItem5,
            this.layoutItem6,
            this.layoutItem7,
            this.layoutItem8,
            this.layoutItem9,
            this.layoutItem10,
            this.layoutItem11,
            });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(584, 328);
            this.layoutControlGroup1.TextVisible = false;
            this.edit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GetSpiType", true));
            this.edit1.Name = "edit1";
            this.edit1.Size = new System.Drawing.Size(400, 20);
            this.edit1.StyleController = this.layoutControl1;
            this.layoutItem1.Control = this.edit1;
            this.layoutItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutItem1.Name = "layoutItem1";
            this.layoutItem1.Size = new System.Drawing.Size(560, 24);
            this.layoutItem1.Text = "Вид постановления";
            this.layoutItem1.TextSize = new System.Drawing.Size(140, 13);
            this.edit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "docName", true));
            this.edit2.Name = "edit2";
            this.edit2.Size = new System.Drawing.Size(400, 20);
            this.edit2.StyleController = this.layoutControl1;
            this.layoutItem2.Control = this.edit2;
            this.layoutItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutItem2.Name = "layoutItem2";
            this.layoutItem2.Size = new System.Drawing.Size(560, 24);
            this.layoutItem2.Text = "Документ";
            this.layoutItem2.TextSize = new System.Drawing.Size(140, 13);
            this.edit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "docType", true));
            this.edit3.Name = "edit3";
            this.edit3.Size = new System.Drawing.Size(400, 20);
            this.edit3.StyleController = this.layoutControl1;
            this.layoutItem3.Control = this.edit3;
            this.layoutItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutItem3.Name = "layoutItem3";
            this.layoutItem3.Size = new System.Drawing.Size(560, 24);
            this.layoutItem3.Text = "Код вида документа";
            this.layoutItem3.TextSize = new System.Drawing.Size(140, 13);
            this.edit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "docDate", true));
            this.edit4.Name = "edit4";
            this.edit4.Size = new System.Drawing.Size(400, 20);
            this.edit4.StyleController = this.layoutControl1;
            this.layoutItem4.Control = this.edit4;
            this.layoutItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutItem4.Name = "layoutItem4";
            this.layoutItem4.Size = new System.Drawing.Size(560, 24);
            this.layoutItem4.Text = "Дата";
            this.layoutItem4.TextSize = new System.Drawing.Size(140, 13);
            this.edit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "barcode", true));
            this.edit5.Name = "edit5";
            this.edit5.Size = new System.Drawing.Size(400, 20);
            this.edit5.StyleController = this.layoutControl1;
            this.layoutItem5.Control = this.edit5;
            this.layoutItem5.Location = new System.Drawing.Point(0, 96);
            this.layoutItem5.Name = "layoutItem5";
            this.layoutItem5.Size = new System.Drawing.Size(560, 24);
            this.layoutItem5.Text = "Штрихкод";
            this.layoutItem5.TextSize = new System.Drawing.Size(140, 13);
            this.edit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "id_spi", true));
            this.edit6.Name = "edit6";
            this.edit6.Size = new System.Drawing.Size(400, 20);
            this.edit6.StyleController = this.layoutControl1;
            this.layoutItem6.Control = this.edit6;
            this.layoutItem6.Location = new System.Drawing.Point(0, 120);
            this.layoutItem6.Name = "layoutItem6";
            this.layoutItem6.Size = new System.Drawing.Size(560, 24);
            this.layoutItem6.Text = "Идентификатор в ФССП";
            this.layoutItem6.TextSize = new System.Drawing.Size(140, 13);
            this.edit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "divName", true));
            this.edit7.Name = "edit7";
            this.edit7.Size = new System.Drawing.Size(400, 20);
            this.edit7.StyleController = this.layoutControl1;
            this.layoutItem7.Control = this.edit7;
            this.layoutItem7.Location = new System.Drawing.Point(0, 144);
            this.layoutItem7.Name = "layoutItem7";
            this.layoutItem7.Size = new System.Drawing.Size(560, 24);
            this.layoutItem7.Text = "Отделение";
            this.layoutItem7.TextSize = new System.Drawing.Size(140, 13);
            this.edit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "divVksp", true));
            this.edit8.Name = "edit8";
            this.edit8.Size = new System.Drawing.Size(400, 20);
            this.edit8.StyleController = this.layoutControl1;
            this.layoutItem8.Control = this.edit8;
            this.layoutItem8.Location = new System.Drawing.Point(0, 168);
            this.layoutItem8.Name = "layoutItem8";
            this.layoutItem8.Size = new System.Drawing.Size(560, 24);
            this.layoutItem8.Text = "Код отделения";
            this.layoutItem8.TextSize = new System.Drawing.Size(140, 13);
            this.edit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "divCity", true));
            this.edit9.Name = "edit9";
            this.edit9.Size = new System.Drawing.Size(400, 20);
            this.edit9.StyleController = this.layoutControl1;
            this.layoutItem9.Control = this.edit9;
            this.layoutItem9.Location = new System.Drawing.Point(0, 192);
            this.layoutItem9.Name = "layoutItem9";
            this.layoutItem9.Size = new System.Drawing.Size(560, 24);
            this.layoutItem9.Text = "Город";
            this.layoutItem9.TextSize = new System.Drawing.Size(140, 13);
            this.edit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "divAdr", true));
            this.edit10.Name = "edit10";
            this.edit10.Size = new System.Drawing.Size(400, 20);
            this.edit10.StyleController = this.layoutControl1;
            this.layoutItem10.Control = this.edit10;
            this.layoutItem10.Location = new System.Drawing.Point(0, 216);
            this.layoutItem10.Name = "layoutItem10";
            this.layoutItem10.Size = new System.Drawing.Size(560, 24);
            this.layoutItem10.Text = "Адрес отделения";
            this.layoutItem10.TextSize = new System.Drawing.Size(140, 13);
            this.edit11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.modelBindingSource, "adjudicationText", true));
            this.edit11.Name = "edit11";
            this.edit11.Size = new System.Drawing.Size(400, 60);
            this.edit11.StyleController = this.layoutControl1;
            this.layoutItem11.Control = this.edit11;
            this.layoutItem11.Location = new System.Drawing.Point(0, 240);
            this.layoutItem11.Name = "layoutItem11";
            this.layoutItem11.Size = new System.Drawing.Size(560, 64);
            this.layoutItem11.Text = "Текст постановления";
            this.layoutItem11.TextSize = new System.Drawing.Size(140, 13);
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(584, 36);
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORResolutionSPI);
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CYNODORResolutionSPI);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "CYNODORRequestServiceSPIEditWinForm";
            this.Text = "Постановление СПИ";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem1;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem2;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem3;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem4;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem5;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem6;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem7;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem8;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem9;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem10;
        private DevExpress.XtraEditors.MemoEdit edit11;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem11;
    }
}
