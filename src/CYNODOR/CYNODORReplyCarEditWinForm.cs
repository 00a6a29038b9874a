/*
 * Edit window for a CYNODORReplyCar record: its factory override creates the view model, then
 * points the buttons panel and the model binding source at it.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODOR;

namespace IS.DaldeNia.UI.NSI.CYNODOR
{
    /// <summary>
    /// Карточка машины в ответе ФССП с владельцем из строки запроса
    /// </summary>
    public partial class CYNODORReplyCarEditWinForm : FakeCYNODORReplyCarEditWinForm, IEditView
    {
        public CYNODORReplyCarEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<CYNODORReplyCar> CreateEditViewModel(ExecuteType executeType, CYNODORReplyCar item, object[] properties)
        {
            var viewModel = new CYNODORReplyCarEditViewModel(executeType, item, this);
            editFormButtonsControl1.ViewModel = viewModel;
            // Controls bound through modelBindingSource show viewModel.Model rather than the item
            // argument passed in.
            modelBindingSource.DataSource = viewModel.Model;
            return viewModel;
        }
    }
}
