/*
 * Card for changing an add-mark request's status. The base edit form calls CreateEditViewModel
 * with the execute type, the record and extra properties. This override builds the view model and
 * points the layout, button panel, model binding and status lookup at that one instance.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Смена статуса заявки на добавление марки
    /// </summary>
    public partial class AddMarkRequestStatusEditWinForm : AbstractEditWinForm<AddMarkRequestStatus>, IAddMarkRequestStatusEditView
    {
        public AddMarkRequestStatusEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<AddMarkRequestStatus> CreateEditViewModel(ExecuteType executeType, AddMarkRequestStatus item, object[] properties)
        {
            var viewModel = new AddMarkRequestStatusEditViewModel(executeType, item, this, properties);
            // Read-only mode comes from the view model, so the view model must exist before the
            // layout flag is set; a read-only view model locks every field.
            layoutControl1.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            editFormButtonsControl1.ViewModel = viewModel;
            modelBindingSource.DataSource = viewModel.Model;

            lueStatusType.Properties.DataSource = viewModel.AddMarkRequestStatusTypeCollection;
            return viewModel;
        }
    }
}
