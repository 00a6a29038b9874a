/*
 * Shows the inspectorate list in a grid. CreateDataViewModel builds one InspectorateDataViewModel
 * and hands that same instance to both the grid and the toolbar manager, so both act on one data
 * set. EditForm returns a fresh InspectorateEditWinForm on every access.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Справочник инспекций
    /// </summary>
    public partial class InspectorateDataWinForm : AbstractDataWinForm<Inspectorate>, IDataView<Inspectorate>
    {
        public InspectorateDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Новая карточка инспекции
        /// </summary>
        public IExecutableForm<Inspectorate> EditForm
        {
            get
            {
                return new InspectorateEditWinForm();
            }
        }

        protected override IAbstractDataViewModel<Inspectorate> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = new InspectorateDataViewModel(executeType, this);
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }
    }
}
