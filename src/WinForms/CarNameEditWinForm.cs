/*
 * Edit card for a CarName record: CreateEditViewModel builds the view model from the execute type,
 * item and properties, then wires the layout, buttons and model binding to it.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Карточка наименования машины
    /// </summary>
    public partial class CarNameEditWinForm : AbstractEditWinForm<CarName>
    {
        public CarNameEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<CarName> CreateEditViewModel(ExecuteType executeType, CarName item, object[] properties)
        {
            var viewModel = new Forms.CarNameEditViewModel(executeType, item, properties, this);
            // The view model decides read-only state, so the layout locks its editors when
            // IsReadOnly is true and unlocks them otherwise.
            layoutControl1.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            editFormButtonsControl1.ViewModel = viewModel;
            modelBindingSource.DataSource = viewModel.Model;

            return viewModel;
        }
    }
}
