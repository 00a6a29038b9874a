/*
 * Edits a file-exchange message. CreateEditViewModel builds the view model and points the
 * designer's binding sources, the hosted file list and the button bar at it. It also picks the
 * combo box's list by mode. Checking recipients writes their ids into the first recipient entry
 * and rebinds the grid.
 */
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    public partial class MessageFileExchangeEditWinForm: FakeMessageFileExchangeEditWinForm
    {
        public MessageFileExchangeEditWinForm()
        {
            InitializeComponent();
      
        }

        protected override IAbstractEditViewModel<FileExchangeMessage> CreateEditViewModel(ExecuteType executeType, FileExchangeMessage item, object[] properties)

        {
            _viewModel = new ViewModels.MessageFileExchangeEditViewModel(executeType, item, this);

            this.viewModelBindingSource.DataSource = _viewModel;
            modelBindingSource.DataSource = _viewModel.Model;

            this.fileExchangeItemsControl1.DataContext = _viewModel;
            editFormButtonsControl.ViewModel = _viewModel;
            
            this.editFormButtonsControl.btnOk.Text = "Отправить";

            // Only Execute lets the user pick recipients; every other mode shows the whole form
            // read-only.
            if (executeType != ExecuteType.Execute)
            {
                this.layoutControl.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
                // Needs at least one SelectedRecipients entry. The combo offers only that entry's
                // chosen inspectorates, and CheckAll ticks each one to display the saved
                // recipients.
                this.cbRecepients.Properties.DataSource = (_viewModel as ViewModels.MessageFileExchangeEditViewModel).SelectedRecipients[0].SelectedInspectorates;
                this.cbRecepients.CheckAll();
            }
            else
            {
                // Here the sender stays read-only while recipients come from the full inspectorate
                // list.
                SetLayoutItemReadOnlyValue(liSender, true);
                this.cbRecepients.Properties.DataSource = (_viewModel as ViewModels.MessageFileExchangeEditViewModel).InspectorateList;
            }


            return _viewModel;
        }

        /// <summary>
        /// GetCheckedItems returns the checked Id values as one string. The grid is then rebound so
        /// it shows what that entry now resolves.
        /// </summary>
        private void cbRecepients_EditValueChanged(object sender, System.EventArgs e)
        {
            (_viewModel as ViewModels.MessageFileExchangeEditViewModel).SelectedRecipients[0].Inspectorates = (string)(sender as CheckedComboBoxEdit).Properties.GetCheckedItems();
            gcData.DataSource =  (_viewModel as ViewModels.MessageFileExchangeEditViewModel).SelectedRecipients[0].SelectedInspectorates;
        }
    }
}
