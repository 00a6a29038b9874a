/*
 * Lists percent discount types in a grid under a toolbar. CreateDataViewModel builds one
 * PercentDiscountTypeDataViewModel for the requested execute type and hands that same instance to
 * both the grid and the bar manager, so toolbar commands and grid rows act on one model.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Справочник видов процентных скидок
    /// </summary>
    public partial class PercentDiscountTypeDataWinForm : FakePercentDiscountTypeDataWinForm
    {
        public PercentDiscountTypeDataWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractDataViewModel<PercentDiscountType> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = new PercentDiscountTypeDataViewModel(executeType, this);
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }
    }
}
