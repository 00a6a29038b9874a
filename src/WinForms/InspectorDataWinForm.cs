/*
 * Lists users in a grid of InspectorView rows, while the user card edits the fuller Inspector
 * type. CreateDataViewModel gives one InspectorDataViewModel to both the grid and the toolbar.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.Controls;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Справочник пользователей
    /// </summary>
    public partial class InspectorDataWinForm : AbstractDataWinForm<InspectorView>, IInspectorDataView
    {
        public InspectorDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Строки списка не редактируются: пользователь открывается карточкой InspectorEditForm
        /// </summary>
        public IExecutableForm<InspectorView> EditForm
        {
            get
            {
                // Every read returns null.
                return null;
            }
        }

        /// <summary>
        /// Новая карточка пользователя
        /// </summary>
        public IExecutableForm<Inspector> InspectorEditForm
        {
            get
            {
                // Every read of this property builds a fresh InspectorEditWinForm, so two reads
                // give two separate forms, and the caller owns each one.
                return new InspectorEditWinForm();
            }
        }

        /// <summary>
        /// The properties argument is ignored. Only executeType and the form itself reach the view
        /// model.
        /// </summary>
        protected override IAbstractDataViewModel<InspectorView> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = new InspectorDataViewModel(executeType, this);
            // Both controls must get the same instance created on the line above.
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }
    }
}
