/*
 * Builds the print view model for a payment order or receipt and wires this form's editors to it.
 * CreateEditViewModel takes a long key and a bool flag from the properties array, fills each
 * lookup's data source, and shows or hides the document and QR-code category items from the
 * model's flags. It then subscribes to model events so the KBK and category lookups are rebound
 * whenever the model replaces those lists. The category chosen in the editor is passed back into
 * the model.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.Forms.PaymentDocument;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Печать платёжного поручения или квитанции лица; свойства: ключ лица и признак платёжного поручения
    /// </summary>
    public partial class PaymentDocumentPrintWinForm : AbstractEditWinForm<PaymentDocument>
    {
        public PaymentDocumentPrintWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<PaymentDocument> CreateEditViewModel(ExecuteType executeType, PaymentDocument item, object[] properties)
        {
            // properties must hold a long at index 0 and a bool at index 1; a shorter array throws
            // IndexOutOfRangeException, and a boxed value of another type, such as an int, throws
            // InvalidCastException on unboxing.
            var viewModel = new PaymentDocumentPrintViewModel((long)properties[0], (bool)properties[1], this);
            Text = viewModel.PP ? "Платёжное поручение" : "Квитанция";
            // Group and KBK bind to the SourceCollection of their list wrappers, while the other
            // lookups bind to model properties directly.
            lueGroup.Properties.DataSource = viewModel.ListGroup.SourceCollection;
            lueKbk.Properties.DataSource = viewModel.ListKbk.SourceCollection;
            lueOkato.Properties.DataSource = viewModel.ListOkato;
            lueService.Properties.DataSource = viewModel.ListServiceCatalog;
            lueDocument.Properties.DataSource = viewModel.DocumentTypesForQRCode;
            lueQRCodeCategory.Properties.DataSource = viewModel.ListQRCodeCategory;
            lciDocument.Visibility = viewModel.RequiredSnilsAndInnInQrCode ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciQRCodeCategory.Visibility = viewModel.UseQrCodeCategory ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Группа меняет список КБК на месте, а КБК - список категорий QR-кода.
            viewModel.SelectGroupEvent += () => lueKbk.Properties.DataSource = viewModel.ListKbk.SourceCollection;
            viewModel.PropertyChanged += (sender, e) =>
            {
                // Only this property name triggers a rebind, so the string must match the name the
                // model raises.
                if (e.PropertyName == "ListQRCodeCategory")
                {
                    lueQRCodeCategory.Properties.DataSource = viewModel.ListQRCodeCategory;
                }
            };
            // Категория не бывает пустой: модель берёт из неё назначение платежа.
            lueQRCodeCategory.EditValueChanged += (sender, e) =>
            {
                // A cleared editor leaves the model's previous category in place instead of
                // passing null.
                if (lueQRCodeCategory.EditValue != null)
                {
                    viewModel.SelectedQRCodeCategory = (QRCodeCategory)lueQRCodeCategory.EditValue;
                }
            };
            // The binding source gets the view model itself, so editors bind to view-model
            // properties rather than an entity.
            viewModelBindingSource.DataSource = viewModel;
            editFormButtonsControl.ViewModel = viewModel;
            return viewModel;
        }
    }
}
