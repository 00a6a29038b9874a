/*
 * Shows factory records in a grid under a toolbar; CreateDataViewModel builds one view model and
 * wires it into both the grid and the bar manager, and EditForm hands out a new record card on
 * every read.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Справочник заводов-изготовителей
    /// </summary>
    public partial class OriginFactoryDataWinForm : AbstractDataWinForm<OriginFactory>, IDataView<OriginFactory>
    {
        public OriginFactoryDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Карточка записи (новая при каждом обращении)
        /// </summary>
        public IExecutableForm<OriginFactory> EditForm
        {
            get { return new OriginFactoryEditWinForm(); }
        }

        protected override IAbstractDataViewModel<OriginFactory> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = new Forms.OriginFactoryDataViewModel(executeType, this, properties);
            // The grid and the toolbar get the same instance, so both stay bound to one view
            // model.
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }
    }
}
