/*
 * Edits one percent discount type through two lookups and a percent field. CreateEditViewModel
 * builds the view model for the given item and execute type, then fills the operation type and
 * payment group lookups from its collections. It makes the whole layout read-only when the model
 * requires it and binds the editors to the model.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Карточка вида процентной скидки
    /// </summary>
    public partial class PercentDiscountTypeEditWinForm : FakePercentDiscountTypeEditWinForm
    {
        public PercentDiscountTypeEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<PercentDiscountType> CreateEditViewModel(ExecuteType executeType, PercentDiscountType item, object[] properties)
        {
            var viewModel = new PercentDiscountTypeEditViewModel(executeType, item, this);
            leOperationType.Properties.DataSource = viewModel.OperationTypeCollection.SourceCollection;
            lePaymentGroup.Properties.DataSource = viewModel.PaymentGroupCollection.SourceCollection;
            // IsReadOnly is mapped only to True or False, never Default, so the layout does not
            // inherit read-only state.
            layoutControl.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            // The lookups store each chosen item's Id into the model's OperationType_Id and
            // PaymentGroup_Id.
            modelBindingSource.DataSource = viewModel.Model;
            editFormButtonsControl.ViewModel = viewModel;
            return viewModel;
        }
    }
}
