using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.CYNODOR;
using IS.DaldeNia.UI.NSI.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Реестр запросов ФССП: запросы, должники выбранного запроса и машины найденного владельца
    /// </summary>
    public partial class CYNODORRequestDataWinForm : FakeFSSPeDataWinForm, IFSSPRequest, IGridWithCheckBoxRowForm<CYNODORRequestView>
    {
        private CYNODORRequestDataViewModel _viewModel;

        public CYNODORRequestDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Новая карточка машины ответа
        /// </summary>
        public IExecutableForm<CYNODORReplyCar> EditForm
        {
            get { return new CYNODORReplyCarEditWinForm(); }
        }

        /// <summary>
        /// Новое окно сопоставления владельцев
        /// </summary>
        public IExecutableDataForm<CYNODORRequestItem> CheckOwnerDataForm
        {
            get { return new CYNODORCheckOwnerDataWinForm(); }
        }

        /// <summary>
        /// Новая карточка строки запроса
        /// </summary>
        public IExecutableForm<CYNODORRequestItem> RequestItemEditForm
        {
            get { return new CYNODORRequestItemEditWinForm(); }
        }

        /// <summary>
        /// Файлы запросов, выбранные в папке запросов
        /// </summary>
        public List<GetFileItem> SelectedFile
        {
            get { return new CYNODORSelectFileWinForm(_viewModel.RequestFolder).Execute(); }
        }

        /// <summary>
        /// Файлы постановлений, выбранные в папке постановлений
        /// </summary>
        public List<GetFileItem> SelectedFileDecisions
        {
            get { return new CYNODORSelectFileWinForm(_viewModel.RequestFolderDecisions).Execute(); }
        }

        /// <summary>
        /// Записи видимых строк списка запросов
        /// </summary>
        public List<CYNODORRequestView> VisibleRows
        {
            get { return gcRequest.Rows.Cast<DataGridViewRow>().Where(x => x.Visible).Select(x => x.DataBoundItem).OfType<CYNODORRequestView>().ToList(); }
        }

        /// <summary>
        /// Ключи выделенных строк списка запросов
        /// </summary>
        public List<long> SelectedRowsIds()
        {
            return gcRequest.SelectedRows.Cast<DataGridViewRow>().Select(x => x.DataBoundItem).OfType<CYNODORRequestView>().Select(x => x.Id).ToList();
        }

        /// <summary>
        /// Прокручивает список должников к началу
        /// </summary>
        public void ScrollToTopOfGridRequestItem()
        {
            if (gcItem.Rows.Count > 0)
            {
                gcItem.FirstDisplayedScrollingRowIndex = 0;
            }
        }

        /// <summary>
        /// Перестраивает панель команд запросов
        /// </summary>
        public void ReFillRequestToolbar()
        {
            bmRequest.BarsCollection = _viewModel == null ? null : _viewModel.ReguestBars;
        }

        /// <summary>
        /// Показывает замечания к файлу запроса
        /// </summary>
        public void SetFileErrorText(string text)
        {
            meFileErrorText.Text = text;
        }

        /// <summary>
        /// Показывает изменённые отметки
        /// </summary>
        public void UpdateDataTable()
        {
            gcRequest.Refresh();
        }

        private void gvRequest_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var request = gvRequest.GetRow(e.RowHandle) as CYNODORRequestView;
            if (request != null)
            {
                e.Appearance.BackColor = !request.IsReplied ? System.Drawing.Color.White : request.IsExported ? System.Drawing.Color.Gray : System.Drawing.Color.Yellow;
            }
        }

        protected override IAbstractDataViewModel<CYNODORReplyCar> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            _viewModel = new CYNODORRequestDataViewModel(executeType, this);
            viewModelBindingSource.DataSource = _viewModel;
            gcRequest.DataCollection = _viewModel.RequestDataCollection;
            gcItem.DataCollection = _viewModel.RequestItemDataCollection;
            gcData.ViewModel = _viewModel;
            bmRequest.BarsCollection = _viewModel.ReguestBars;
            bmItem.BarsCollection = _viewModel.RequestItemBars;
            bmData.ViewModel = _viewModel;
            return _viewModel;
        }
    }
}
