/*
 * Shows the USMT edit card for written-off or stolen blanks, built the same way as the other USMT
 * cards. The constructor creates an empty field table, an image strip and the buttons.
 * CreateEditViewModel then adds bound rows once the binding source points at the view model's
 * Model.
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
    /// Карточка сведений для реестра УСМТ о списанных или похищенных бланках
    /// </summary>
    public class USMTWrittenOrStealingSpecialDocumentEditWinForm : FakeUSMTWrittenOrStealingSpecialDocumentEditWinForm, IEditView
    {
        /// <summary>
        /// All field editors share this source, which gets the record in CreateEditViewModel before
        /// any row is added.
        /// </summary>
        private readonly BindingSource modelBindingSource = new BindingSource();
        private readonly TableLayoutPanel fieldsPanel;
        private readonly ImageControl imageControl = new ImageControl();
        private readonly EditFormButtonsControl editFormButtonsControl = new EditFormButtonsControl();

        public USMTWrittenOrStealingSpecialDocumentEditWinForm()
        {
            Text = "Списанные или похищенные бланки (УСМТ)";
            Width = 640;
            Height = 720;
            // The table is added before the bottom controls, so it fills the space above them.
            fieldsPanel = USMTCardLayout.CreatePanel(this);
            USMTCardLayout.AddBottom(this, imageControl, editFormButtonsControl);
        }

        protected override IAbstractEditViewModel<USMTWrittenOrStealingSpecialDocument> CreateEditViewModel(ExecuteType executeType, USMTWrittenOrStealingSpecialDocument item, object[] properties)
        {
            var viewModel = new USMTWrittenOrStealingSpecialDocumentEditViewModel(executeType, item, this, properties);
            modelBindingSource.DataSource = viewModel.Model;
            USMTCardLayout.AddText(fieldsPanel, "Орган, подавший сведения", modelBindingSource, "ClaimAgency");
            USMTCardLayout.AddText(fieldsPanel, "Сотрудник", modelBindingSource, "ClaimAgencyOperator");
            USMTCardLayout.AddText(fieldsPanel, "Код региона органа", modelBindingSource, "ClaimAgencyRegionCode");
            USMTCardLayout.AddDate(fieldsPanel, "Дата", modelBindingSource, "CreateDate");
            // The blank-kind drop-down lists SybTypeCollection and shows each entry's Name; its
            // SourceCollection must be an IList or the cast throws.
            USMTCardLayout.AddLookUp(fieldsPanel, "Вид бланка (справочник УСМТ)", modelBindingSource, "USMTDictionarySpecialDocumentType", (System.Collections.IList)viewModel.SybTypeCollection.SourceCollection);
            USMTCardLayout.AddText(fieldsPanel, "Вид бланка", modelBindingSource, "BlankSpecialProductType");
            USMTCardLayout.AddText(fieldsPanel, "Серия", modelBindingSource, "BlankSeries");
            // Unlike the exclusion card, which hides its blank-number rows until asked, nothing
            // here hides the start and end numbers. They sit right after the series.
            USMTCardLayout.AddText(fieldsPanel, "Начальный номер", modelBindingSource, "BlankNumberStart");
            USMTCardLayout.AddText(fieldsPanel, "Конечный номер", modelBindingSource, "BlankNumberEnd");
            USMTCardLayout.AddText(fieldsPanel, "Код региона", modelBindingSource, "BlankRegionCode");
            USMTCardLayout.AddDate(fieldsPanel, "Дата списания или хищения", modelBindingSource, "ClaimLossDate");
            // A read-only view model disables every field row, while the images and buttons
            // outside the table are left as they are.
            fieldsPanel.Enabled = !viewModel.IsReadOnly;
            imageControl.ViewModel = viewModel.ImageControlModel;
            editFormButtonsControl.ViewModel = viewModel;
            return viewModel;
        }
    }
}
