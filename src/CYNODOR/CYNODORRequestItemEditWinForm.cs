/*
 * Builds the edit view model for a request item and sets up the card around it, using an optional
 * first property as a mode flag. When the flag is true, the six licence fields bind to the view
 * model and are shown. When it is false, their bindings are cleared and their layout items are
 * hidden.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODOR;

namespace IS.DaldeNia.UI.NSI.CYNODOR
{
    /// <summary>
    /// Карточка строки запроса ФССП (только просмотр); в режиме самоходных машин - с удостоверением тракториста
    /// </summary>
    public partial class CYNODORRequestItemEditWinForm : FakeCYNODORRequestItemEditWinForm, IEditView
    {
        public CYNODORRequestItemEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<CYNODORRequestItem> CreateEditViewModel(ExecuteType executeType, CYNODORRequestItem item, object[] properties)
        {
            // Null or empty properties count as false; otherwise the first element is cast to
            // bool, so new object[] { true } turns on licence mode.
            var isRequestByUtm = properties != null && properties.Length > 0 && (bool)properties[0];
            var viewModel = new CYNODORRequestItemEditViewModel(executeType, item, this, isRequestByUtm);
            editFormButtonsControl1.ViewModel = viewModel;
            modelBindingSource.DataSource = viewModel.Model;
            if (isRequestByUtm)
            {
                viewModelBindingSource.DataSource = viewModel;
            }
            else
            {
                // viewModelBindingSource stays unassigned in this mode, so the licence editors'
                // bindings are removed rather than left attached.
                foreach (var edit in new[] { teUtmSerie, teUtmNumber, teCategory, teIssueDate, teEndDate, teSpecialMarks })
                {
                    edit.DataBindings.Clear();
                }
            }
            // Visibility is set in both modes, so these layout items appear only when the flag is
            // true.
            foreach (var layoutItem in new[] { lciUtmSerie, lciUtmNumber, lciCategory, lciIssueDate, lciEndDate, lciSpecialMarks })
            {
                layoutItem.Visibility = isRequestByUtm ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            return viewModel;
        }
    }
}
