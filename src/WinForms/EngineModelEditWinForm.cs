/*
 * Builds the edit card for an engine model. The base form calls CreateEditViewModel, which makes
 * the view model and wires it into the layout, the buttons and two binding sources.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Карточка модели двигателя
    /// </summary>
    public partial class EngineModelEditWinForm : AbstractEditWinForm<EngineModel>
    {
        public EngineModelEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<EngineModel> CreateEditViewModel(ExecuteType executeType, EngineModel item, object[] properties)
        {
            // Passes the form as the view. The properties argument is not used.
            var viewModel = new Forms.EngineModelEditViewModel(executeType, item, this);
            // Turns the view model's read-only flag into DevExpress DefaultBoolean, so the whole
            // layout is locked or unlocked at once.
            layoutControl1.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            editFormButtonsControl1.ViewModel = viewModel;
            // Model fields bind through modelBindingSource, and view-model-level values bind
            // through viewModelBindingSource.
            modelBindingSource.DataSource = viewModel.Model;
            viewModelBindingSource.DataSource = viewModel;
            return viewModel;
        }
    }
}
