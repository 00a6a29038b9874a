using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.Forms;
using IS.DaldeNia.UI.NSI.Views;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Список выбора лиц (владельцев) с фильтром по инспекции
    /// </summary>
    public partial class SelectedPersonDataWinForm : FakeSelectedPersonDataWinForm, ISelectedPersonDataView, IGridWithCheckBoxRowForm<PersonView>
    {
        private SelectedPersonDataViewModel _viewModel;

        public SelectedPersonDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Записи, выбранные в режиме выбора нескольких лиц (null, если выбор не сделан)
        /// </summary>
        public List<PersonView> SelectedList { get; private set; }

        /// <summary>
        /// Карточка лица для списка (не используется: у списка две карточки)
        /// </summary>
        public IExecutableForm<PersonView> EditForm
        {
            get { return null; }
        }

        /// <summary>
        /// Новая карточка физического лица
        /// </summary>
        public IExecutableForm<PhysicalPerson> PhysicalPersonEditForm
        {
            get { return new PhysicalPersonEditWinForm(); }
        }

        /// <summary>
        /// Новая карточка юридического лица
        /// </summary>
        public IExecutableForm<JuridicalPerson> JuridicalPersonEditForm
        {
            get { return new JuridicalPersonEditWinForm(); }
        }

        /// <summary>
        /// Записи видимых строк
        /// </summary>
        public List<PersonView> VisibleRows
        {
            get { return gcData.Rows.Cast<DataGridViewRow>().Where(e => e.Visible).Select(e => e.DataBoundItem).OfType<PersonView>().ToList(); }
        }

        /// <summary>
        /// Скрывает неотмеченные строки
        /// </summary>
        public void HideUncheckedRows()
        {
            gcData.CurrentCell = null;
            foreach (DataGridViewRow row in gcData.Rows)
            {
                var person = row.DataBoundItem as PersonView;
                row.Visible = person != null && person.IsChecked;
            }
        }

        /// <summary>
        /// Показывает все строки
        /// </summary>
        public void ShowAllRows()
        {
            foreach (DataGridViewRow row in gcData.Rows)
            {
                row.Visible = true;
            }
        }

        /// <summary>
        /// Показывает изменённые отметки
        /// </summary>
        public void UpdateDataTable()
        {
            gcData.Refresh();
        }

        protected override IAbstractDataViewModel<PersonView> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            _viewModel = new SelectedPersonDataViewModel(executeType, this, properties);
            _viewModel.ExecutionListFinished += items =>
            {
                SelectedList = items;
                Close();
            };
            inspectorateLookUp.Properties.DataSource = _viewModel.InspectorateList;
            viewModelBindingSource.DataSource = _viewModel;
            colIsChecked.Visible = _viewModel.ForCynodor;
            ceShowOnlyChecked.Visible = _viewModel.ForCynodor;
            btnSelect.Visible = executeType != DataFormExecuteType.Open;
            gcData.ViewModel = _viewModel;
            bmData.ViewModel = _viewModel;
            return _viewModel;
        }

        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            _viewModel.OkButtonClick();
        }
    }
}
