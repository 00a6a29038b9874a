/*
 * Shows the action type list. When its view model is created, the grid and the bar manager are
 * bound to that view model.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Справочник видов действий (только просмотр)
    /// </summary>
    public partial class ActionTypeDataWinForm : FakeActionTypeDataWinForm
    {
        public ActionTypeDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds both the grid and the bar manager to the same new view model. The properties
        /// argument is not used.
        /// </summary>
        protected override IAbstractDataViewModel<ActionType> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = new ActionTypeDataViewModel(executeType, this);
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }
    }
}
