/*
 * Shows a modal window for matching request rows to found owners: the upper grid lists request
 * rows, the lower grid lists cars, and a toolbar plus two buttons act through the view model.
 * Execute builds the view model via CreateDataViewModel, which binds both grids and the toolbar to
 * its collections. It then blocks on ShowDialog until the view model reports it has finished.
 * Clicks only forward to view-model commands with a null parameter.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.WinForms;

namespace IS.DaldeNia.UI.NSI.CYNODOR
{
    /// <summary>
    /// Сопоставление владельцев запроса ФССП: должники, найденные владельцы и их машины
    /// </summary>
    public partial class CYNODORCheckOwnerDataWinForm : FakeCYNODORRequestItemDataWinForm, IFSSPCheckPerson, IExecutableDataForm<CYNODORRequestItem>
    {
        /// <summary>
        /// Set in CreateDataViewModel; Execute and the button handlers rely on that call having run
        /// first.
        /// </summary>
        private CYNODORCheckOwnerDataViewModel _viewModel;

        public CYNODORCheckOwnerDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Новая карточка строки запроса
        /// </summary>
        public IExecutableForm<CYNODORRequestItem> EditForm
        {
            get { return new CYNODORRequestItemEditWinForm(); }
        }

        /// <summary>
        /// Новый список выбора лиц
        /// </summary>
        public IExecutableDataForm<PersonView> SelectPersonDataForm
        {
            get { return new SelectedPersonDataWinForm(); }
        }

        /// <summary>
        /// Показывает все строки должников
        /// </summary>
        public void ClearReplyPersonFilter()
        {
            // Makes every row of the upper grid visible again.
            foreach (DataGridViewRow row in gcData.Rows)
            {
                row.Visible = true;
            }
        }

        /// <summary>
        /// Открывает окно модально: загрузка запросов ждёт, пока пользователь сопоставит владельцев
        /// </summary>
        public new void Execute(DataFormExecuteType executeType, AfterExecuteAction<CYNODORRequestItem> afterExecuteAction = null, params object[] properties)
        {
            // Must come first: the ExecutionFinished subscription below reads _viewModel
            // immediately.
            CreateDataViewModel(executeType, properties);
            FormClosed += (sender, e) => _viewModel.Dispose();
            _viewModel.ExecutionFinished += item => Close();
            // Blocks until the form closes; the view model is disposed on FormClosed, and the form
            // after ShowDialog returns.
            ShowDialog(MdiManager.MainForm);
            Dispose();
        }

        protected override IAbstractDataViewModel<CYNODORRequestItem> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            _viewModel = new CYNODORCheckOwnerDataViewModel(executeType, this, properties);
            gcData.DataCollection = _viewModel.DataCollection;
            gcData.CellDoubleClick += (sender, e) => _viewModel.ClickRowCommand.Execute(null);
            gcCar.DataCollection = _viewModel.CarDataCollection;
            bmRequest.BarsCollection = _viewModel.BarsRequest;
            return _viewModel;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            _viewModel.OkCommand.Execute(null);
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            _viewModel.ClearCommand.Execute(null);
        }
    }
}
