/*
 * Shows the user activity log as a grid. The form serves as its own view for
 * InspectorActivityViewModel. CreateDataViewModel hands that view model to the grid and bar
 * manager built by the designer.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.Controls;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Журнал активности пользователей
    /// </summary>
    public partial class InspectorActivityDataWinForm : AbstractDataWinForm<InspectorActivityView>, IInspectorActivityView
    {
        public InspectorActivityDataWinForm()
        {
            // Creates gcData and bmData, which CreateDataViewModel needs before it runs.
            InitializeComponent();
        }

        /// <summary>
        /// Журнал только просматривается, карточки нет
        /// </summary>
        public IExecutableForm<InspectorActivityView> EditForm
        {
            get
            {
                // Null comes back on every call, and no form is built.
                return null;
            }
        }

        protected override IAbstractDataViewModel<InspectorActivityView> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = new InspectorActivityViewModel(executeType, this);
            // The grid and the toolbar share one view model instance. Setting only one of them
            // would leave the other unbound.
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }
    }
}
