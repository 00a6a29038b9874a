/*
 * Edits a cancellation or repayment notice before it is sent. CreateEditViewModel picks the window
 * title from the view model's flags and locks the six identifying fields. It then points the
 * designer's binding sources at the real model and view model.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODORService;

namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    /// <summary>
    /// Заявление об отзыве или уведомление о погашении исполнительного документа
    /// </summary>
    public partial class CYNODORRequestCancelEditWinForm : FakeCYNODORRequestCancelEditWinForm
    {
        public CYNODORRequestCancelEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<CYNODORRequestServiceCancel> CreateEditViewModel(ExecuteType executeType, CYNODORRequestServiceCancel item, object[] properties)
        {
            var viewModel = new CYNODORRequestCancelEditViewModel(executeType, item, this, properties);
            // IsCancel is checked first, so when both flags are true the title is the cancel one.
            // When neither flag is set, the designer title stays.
            Text = viewModel.IsCancel ? "Заявление об отзыве ИД" : viewModel.IsPaing ? "Погашение ИД" : Text;
            // Items 1 to 6 show document number, external key, UIN, debtor, sum and division. Only
            // the date and the reason are left unlocked here.
            SetLayoutItemReadOnlyValue(layoutItem1, true);
            SetLayoutItemReadOnlyValue(layoutItem2, true);
            SetLayoutItemReadOnlyValue(layoutItem3, true);
            SetLayoutItemReadOnlyValue(layoutItem4, true);
            SetLayoutItemReadOnlyValue(layoutItem5, true);
            SetLayoutItemReadOnlyValue(layoutItem6, true);
            editFormButtonsControl1.ViewModel = viewModel;
            editFormButtonsControl1.btnOk.Text = "Отправить";
            // The designer bound these sources to types only. Without these assignments the fields
            // would show no values, including Reason on the view model.
            modelBindingSource.DataSource = viewModel.Model;
            viewModelBindingSource.DataSource = viewModel;
            return viewModel;
        }
    }
}
