/*
 * List form for EngineModel records. CreateDataViewModel builds one EngineModelDataViewModel and
 * gives it to both the grid and the bar manager, so they share the same data and commands.
 * EditForm supplies an EngineModelEditWinForm for opening records.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Справочник моделей двигателей
    /// </summary>
    public partial class EngineModelDataWinForm : AbstractDataWinForm<EngineModel>, IDataView<EngineModel>
    {
        public EngineModelDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Карточка записи (новая при каждом обращении)
        /// </summary>
        public IExecutableForm<EngineModel> EditForm
        {
            // Each read creates a new card, so callers never share one form instance.
            get { return new EngineModelEditWinForm(); }
        }

        protected override IAbstractDataViewModel<EngineModel> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = new Controls.EngineModelDataViewModel(executeType, this);
            // The grid and the bar manager must get the same view model, so toolbar commands act
            // on the rows the grid shows.
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }
    }
}
