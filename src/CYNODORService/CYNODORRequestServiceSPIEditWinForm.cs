/*
 * Shows a bailiff resolution record in a card that cannot be edited. The override builds the edit
 * view model for the given execute type and item, locks the layout, binds the button panel and the
 * binding source to the view model and its Model, then returns the view model to the base form.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODORService;

namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    /// <summary>
    /// Карточка постановления судебного пристава-исполнителя (только просмотр)
    /// </summary>
    public partial class CYNODORRequestServiceSPIEditWinForm : FakeCYNODORRequestServiceSPIEditWinForm
    {
        public CYNODORRequestServiceSPIEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<CYNODORResolutionSPI> CreateEditViewModel(ExecuteType executeType, CYNODORResolutionSPI item, object[] properties)
        {
            var viewModel = new CYNODORRequestServiceSPIEditViewModel(executeType, item, this, properties);
            // The layout is locked here, in the same step that creates the view model, so the card
            // is read-only from the moment its data is bound.
            layoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
            editFormButtonsControl1.ViewModel = viewModel;
            modelBindingSource.DataSource = viewModel.Model;
            return viewModel;
        }
    }
}
