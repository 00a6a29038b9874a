namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class PaymentDocumentPrintWinForm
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
            this.editFormButtonsControl = new global::IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lueGroup = new global::IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.lciGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueKbk = new global::IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.lciKbk = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueOkato = new global::IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.lciOkato = new DevExpress.XtraLayout.LayoutControlItem();
            this.tePrice = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueService = new global::IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.lciService = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueQRCodeCategory = new global::IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.lciQRCodeCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.tePurpose = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciPurpose = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueDocument = new global::IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.lciDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.tePayerAddress = new global::IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lciPayerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.cePrintQRCode = new global::DevExpress.XtraEditors.CheckEdit();
            this.lciPrintQRCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ceRemoveEmptyPosition = new global::DevExpress.XtraEditors.CheckEdit();
            this.lciRemoveEmptyPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            this.layoutControl1.Controls.Add(this.lueGroup);
            this.lueGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "SelectedPaymentGroup", true));
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.DisplayMember = "Name";
            this.lueGroup.Size = new System.Drawing.Size(374, 20);
            this.lciGroup.Control = this.lueGroup;
            this.lciGroup.Name = "lciGroup";
            this.lciGroup.Text = "Группа платежа";
            this.layoutControl1.Controls.Add(this.lueKbk);
            this.lueKbk.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "SelectedKbk", true));
            this.lueKbk.Name = "lueKbk";
            this.lueKbk.Properties.DisplayMember = "Code";
            this.lueKbk.Size = new System.Drawing.Size(374, 20);
            this.lciKbk.Control = this.lueKbk;
            this.lciKbk.Name = "lciKbk";
            this.lciKbk.Text = "КБК";
            this.layoutControl1.Controls.Add(this.lueOkato);
            this.lueOkato.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "SelectedOkato", true));
            this.lueOkato.Name = "lueOkato";
            this.lueOkato.Properties.DisplayMember = "Code";
            this.lueOkato.Size = new System.Drawing.Size(374, 20);
            this.lciOkato.Control = this.lueOkato;
            this.lciOkato.Name = "lciOkato";
            this.lciOkato.Text = "ОКТМО";
            this.layoutControl1.Controls.Add(this.tePrice);
            this.tePrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Price", true));
            this.tePrice.Name = "tePrice";
            this.tePrice.Size = new System.Drawing.Size(374, 20);
            this.lciPrice.Control = this.tePrice;
            this.lciPrice.Name = "lciPrice";
            this.lciPrice.Text = "Сумма, руб.";
            this.layoutControl1.Controls.Add(this.lueService);
            this.lueService.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "SelectedService", true));
            this.lueService.Name = "lueService";
            this.lueService.Size = new System.Drawing.Size(374, 20);
            this.lciService.Control = this.lueService;
            this.lciService.Name = "lciService";
            this.lciService.Text = "Услуга";
            this.layoutControl1.Controls.Add(this.lueQRCodeCategory);
            this.lueQRCodeCategory.Name = "lueQRCodeCategory";
            this.lueQRCodeCategory.Properties.DisplayMember = "Category";
            this.lueQRCodeCategory.Size = new System.Drawing.Size(374, 20);
            this.lciQRCodeCategory.Control = this.lueQRCodeCategory;
            this.lciQRCodeCategory.Name = "lciQRCodeCategory";
            this.lciQRCodeCategory.Text = "Категория QR-кода";
            this.layoutControl1.Controls.Add(this.tePurpose);
            this.tePurpose.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Purpose", true));
            this.tePurpose.Name = "tePurpose";
            this.tePurpose.Size = new System.Drawing.Size(374, 20);
            this.lciPurpose.Control = this.tePurpose;
            this.lciPurpose.Name = "lciPurpose";
            this.lciPurpose.Text = "Назначение платежа";
            this.layoutControl1.Controls.Add(this.lueDocument);
            this.lueDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "DocumentForQRCode", true));
            this.lueDocument.Name = "lueDocument";
            this.lueDocument.Properties.DisplayMember = "DocumentTypeName";
            this.lueDocument.Size = new System.Drawing.Size(374, 20);
            this.lciDocument.Control = this.lueDocument;
            this.lciDocument.Name = "lciDocument";
            this.lciDocument.Text = "Документ в QR-коде";
            this.layoutControl1.Controls.Add(this.tePayerAddress);
            this.tePayerAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PayerAddress", true));
            this.tePayerAddress.Name = "tePayerAddress";
            this.tePayerAddress.Size = new System.Drawing.Size(374, 20);
            this.lciPayerAddress.Control = this.tePayerAddress;
            this.lciPayerAddress.Name = "lciPayerAddress";
            this.lciPayerAddress.Text = "Адрес плательщика";
            this.layoutControl1.Controls.Add(this.cePrintQRCode);
            this.cePrintQRCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PrintQRCode", true));
            this.cePrintQRCode.Name = "cePrintQRCode";
            this.cePrintQRCode.Text = "Печатать QR-код";
            this.cePrintQRCode.Size = new System.Drawing.Size(374, 20);
            this.lciPrintQRCode.Control = this.cePrintQRCode;
            this.lciPrintQRCode.Name = "lciPrintQRCode";
            this.lciPrintQRCode.TextVisible = false;
            this.layoutControl1.Controls.Add(this.ceRemoveEmptyPosition);
            this.ceRemoveEmptyPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsRemoveEmptyPositionInQRCODEAddress", true));
            this.ceRemoveEmptyPosition.Name = "ceRemoveEmptyPosition";
            this.ceRemoveEmptyPosition.Text = "Убирать пустые позиции адреса в QR-коде";
            this.ceRemoveEmptyPosition.Size = new System.Drawing.Size(374, 20);
            this.lciRemoveEmptyPosition.Control = this.ceRemoveEmptyPosition;
            this.lciRemoveEmptyPosition.Name = "lciRemoveEmptyPosition";
            this.lciRemoveEmptyPosition.TextVisible = false;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciGroup,
            this.lciKbk,
            this.lciOkato,
            this.lciPrice,
            this.lciService,
            this.lciQRCodeCategory,
            this.lciPurpose,
            this.lciDocument,
            this.lciPayerAddress,
            this.lciPrintQRCode,
            this.lciRemoveEmptyPosition});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.editFormButtonsControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl.Name = "editFormButtonsControl";
            this.editFormButtonsControl.Size = new System.Drawing.Size(519, 36);
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.NSI.Forms.PaymentDocument.PaymentDocumentPrintViewModel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 330);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl);
            this.Name = "PaymentDocumentPrintWinForm";
            this.Text = "Печать платёжного документа";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit lueGroup;
        private DevExpress.XtraLayout.LayoutControlItem lciGroup;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit lueKbk;
        private DevExpress.XtraLayout.LayoutControlItem lciKbk;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit lueOkato;
        private DevExpress.XtraLayout.LayoutControlItem lciOkato;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit tePrice;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit lueService;
        private DevExpress.XtraLayout.LayoutControlItem lciService;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit lueQRCodeCategory;
        private DevExpress.XtraLayout.LayoutControlItem lciQRCodeCategory;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit tePurpose;
        private DevExpress.XtraLayout.LayoutControlItem lciPurpose;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit lueDocument;
        private DevExpress.XtraLayout.LayoutControlItem lciDocument;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit tePayerAddress;
        private DevExpress.XtraLayout.LayoutControlItem lciPayerAddress;
        private DevExpress.XtraEditors.CheckEdit cePrintQRCode;
        private DevExpress.XtraLayout.LayoutControlItem lciPrintQRCode;
        private DevExpress.XtraEditors.CheckEdit ceRemoveEmptyPosition;
        private DevExpress.XtraLayout.LayoutControlItem lciRemoveEmptyPosition;
    }
}
