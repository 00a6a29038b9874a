/*
 * Edit card for an inspectorate. When asked for a view model, it creates an
 * InspectorateEditViewModel and binds to it the three KBK lookup lists, the layout's read-only
 * state, the model binding source and the buttons control.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Карточка инспекции
    /// </summary>
    public partial class InspectorateEditWinForm : FakeInspectorateEditWinForm
    {
        public InspectorateEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<Inspectorate> CreateEditViewModel(ExecuteType executeType, Inspectorate item, object[] properties)
        {
            // The form passes itself as the view. Every control set below is bound to this one
            // instance, which is also the one returned.
            var viewModel = new InspectorateEditViewModel(executeType, item, this);
            leKbk.Properties.DataSource = viewModel.KBKDataCollection.SourceCollection;
            leKbkStateFee.Properties.DataSource = viewModel.KBKStateFeeDataCollection.SourceCollection;
            leKbkFee.Properties.DataSource = viewModel.KBKFeeDataCollection.SourceCollection;
            // The view model's IsReadOnly is mapped to DevExpress DefaultBoolean, so the whole
            // layout becomes read-only or editable with one switch.
            layoutControl.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            modelBindingSource.DataSource = viewModel.Model;
            editFormButtonsControl.ViewModel = viewModel;
            return viewModel;
        }
    }
}
