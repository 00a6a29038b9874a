/*
 * Lists requests to the bailiff service, filtered by inspectorate and period. CreateDataViewModel
 * builds the view model and copies its inspectorate list, current inspectorate and dates into the
 * filter editors. It then wires the grid and toolbar to the view model and loads the first data.
 * btnFind_Click later writes the editor values back into the view model and reloads. The form is
 * handed to the view model as IFSSPServiceDataView, which gives it the child forms, and it colours
 * grid rows by request status.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.CYNODORService;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODORService;

namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    /// <summary>
    /// Реестр запросов в ФССП: отбор по инспекции и периоду, отзыв и погашение исполнительных документов
    /// </summary>
    public partial class RegisterCYNODORRequestServiceDataWinForm : FakeRegisterCYNODORRequestServiceDataWinForm, IFSSPServiceDataView
    {
        /// <summary>
        /// Assigned only in CreateDataViewModel; btnFind_Click dereferences it, so the base form
        /// must call that method before the button can be used.
        /// </summary>
        private CYNODORRequestServiceDataViewModel _viewModel;

        public RegisterCYNODORRequestServiceDataWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractDataViewModel<CYNODORRequestService> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            _viewModel = new CYNODORRequestServiceDataViewModel(executeType, this);
            inspectorateLookUpEdit.Properties.DataSource = _viewModel.Inspectorates;
            inspectorateLookUpEdit.SelectedItem = _viewModel.Inspectorate;
            startDateEdit.EditValue = _viewModel.StartDate;
            endDateEdit.EditValue = _viewModel.EndDate;
            gcData.ViewModel = _viewModel;
            bmData.ViewModel = _viewModel;
            // The filter editors are filled before the first load, so the grid and the editors
            // start from the same inspectorate and period.
            _viewModel.RefreshCollectionMain(null);
            return _viewModel;
        }

        /// <summary>
        /// Новая карточка запроса
        /// </summary>
        public IExecutableForm<CYNODORRequestService> EditForm
        {
            // Each read builds a new form instance, so read it once for every card to be opened.
            get { return new CYNODORRequestServiceEditWinForm(); }
        }

        /// <summary>
        /// Новая форма заявления об отзыве (погашении)
        /// </summary>
        public IExecutableForm<CYNODORRequestServiceCancel> CancelEditForm
        {
            get { return new CYNODORRequestCancelEditWinForm(); }
        }

        /// <summary>
        /// Новая форма выбора правонарушения
        /// </summary>
        public IExecutableDataForm<AdministrativeViolationView> SelectAdministrativeViolation
        {
            get { return new AdministrativeViolationSelectWinForm(); }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Because of the `as` casts, an empty selection or a non-matching editor value becomes
            // null instead of throwing.
            _viewModel.Inspectorate = inspectorateLookUpEdit.SelectedItem as Inspectorate;
            _viewModel.StartDate = startDateEdit.EditValue as DateTime?;
            _viewModel.EndDate = endDateEdit.EditValue as DateTime?;
            _viewModel.RefreshCollectionMain(null);
        }

        private void gcData_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            var item = gcData.Rows[e.RowIndex].DataBoundItem as CYNODORRequestService;
            // Rows whose bound item is not a CYNODORRequestService keep their current style.
            if (item != null)
            {
                // Paid wins over Sent. Any other status resets to the grid's default colour, so a
                // row whose status changes drops its old colour.
                gcData.Rows[e.RowIndex].DefaultCellStyle.BackColor = item.StatusType == CYNODORRequestServiceConsts.Paid ? Options.PaidCynodorService
                    : item.StatusType == CYNODORRequestServiceConsts.Sent ? Options.SendToCynodorService : gcData.DefaultCellStyle.BackColor;
            }
        }
    }
}
