/*
 * Shows the USMT edit card for documents that are no longer valid. The constructor lays out the
 * empty field table, the image strip and the buttons. CreateEditViewModel points the binding
 * source at the view model's Model and adds one bound row per record property, in on-screen order.
 */
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinForms.USMT
{
    /// <summary>
    /// Карточка сведений для реестра УСМТ о недействительных документах
    /// </summary>
    public class USMTUnavailableDocumentsEditWinForm : FakeUSMTUnavailableDocumentsEditWinForm, IEditView
    {
        /// <summary>
        /// Field editors bind through this source to the record that the view model exposes as
        /// Model. With their update mode, each edit reaches the record as soon as it changes.
        /// </summary>
        private readonly BindingSource modelBindingSource = new BindingSource();
        private readonly TableLayoutPanel fieldsPanel;
        private readonly ImageControl imageControl = new ImageControl();
        private readonly EditFormButtonsControl editFormButtonsControl = new EditFormButtonsControl();

        public USMTUnavailableDocumentsEditWinForm()
        {
            Text = "Недействительные документы (УСМТ)";
            Width = 640;
            Height = 720;
            // The table is added before the bottom controls, so docking leaves it the space above
            // them.
            fieldsPanel = USMTCardLayout.CreatePanel(this);
            USMTCardLayout.AddBottom(this, imageControl, editFormButtonsControl);
        }

        protected override IAbstractEditViewModel<USMTUnavailableDocuments> CreateEditViewModel(ExecuteType executeType, USMTUnavailableDocuments item, object[] properties)
        {
            var viewModel = new USMTUnavailableDocumentsEditViewModel(executeType, item, this, properties);
            modelBindingSource.DataSource = viewModel.Model;
            USMTCardLayout.AddText(fieldsPanel, "Орган, подавший сведения", modelBindingSource, "ClaimAgency");
            USMTCardLayout.AddText(fieldsPanel, "Сотрудник", modelBindingSource, "ClaimAgencyOperator");
            USMTCardLayout.AddText(fieldsPanel, "Код региона органа", modelBindingSource, "ClaimAgencyRegionCode");
            USMTCardLayout.AddDate(fieldsPanel, "Дата", modelBindingSource, "CreateDate");
            // The document-kind drop-down lists SybTypeCollection and shows each entry's Name; its
            // SourceCollection must be an IList or the cast throws.
            USMTCardLayout.AddLookUp(fieldsPanel, "Вид документа (справочник УСМТ)", modelBindingSource, "USMTDictionarySpecialDocumentType", (System.Collections.IList)viewModel.SybTypeCollection.SourceCollection);
            USMTCardLayout.AddText(fieldsPanel, "Вид документа", modelBindingSource, "DocumentSpecialProductType");
            USMTCardLayout.AddText(fieldsPanel, "Серия", modelBindingSource, "DocumentSeries");
            USMTCardLayout.AddText(fieldsPanel, "Код региона", modelBindingSource, "DocumentRegionCode");
            USMTCardLayout.AddDate(fieldsPanel, "Дата утраты", modelBindingSource, "ClaimLossDate");
            // A read-only view model disables every field row but leaves the images and buttons,
            // which sit outside the table, as they are.
            fieldsPanel.Enabled = !viewModel.IsReadOnly;
            imageControl.ViewModel = viewModel.ImageControlModel;
            editFormButtonsControl.ViewModel = viewModel;
            return viewModel;
        }
    }
}
