/*
 * Edit card for an action type. The view model built for the requested execute type sets the
 * read-only state, drives the button strip and supplies the record that the two text fields bind
 * to.
 */
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class ActionTypeEditWinForm : FakeActionTypeEditWinForm
    {
        public ActionTypeEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<ActionType> CreateEditViewModel(ExecuteType executeType, ActionType item, object[] properties)
        {
            var viewModel = new ActionTypeEditViewModel(executeType, item, this);

            // The flag is set on the layout control, so both bound editors lock or unlock
            // together.
            layoutControl1.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            editFormButtonsControl1.ViewModel = viewModel;
            // Rebinding to the view model's Model replaces the design-time type, so the fields
            // edit that instance.
            modelBindingSource.DataSource = viewModel.Model;

            return viewModel;
        }
    }
}
