/*
 * Grid of an add-mark request's status history, showing date, status name, note and inspector per
 * row. The base data form calls CreateDataViewModel, and this override builds the history view
 * model and gives that single instance to both the grid and the toolbar so they share its state.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// История статусов заявки на добавление марки
    /// </summary>
    public partial class AddMarkRequestStatusHistoryDataWinForm : AbstractDataWinForm<AddMarkRequestStatus>, IDataView<AddMarkRequestStatus>
    {
        public AddMarkRequestStatusHistoryDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Карточка записи (новая при каждом обращении)
        /// </summary>
        public IExecutableForm<AddMarkRequestStatus> EditForm
        {
            // Each read builds a new card, so no edit form instance is reused between openings.
            get { return new AddMarkRequestStatusEditWinForm(); }
        }

        protected override IAbstractDataViewModel<AddMarkRequestStatus> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = new ViewModels.AddMarkRequestStatusHistoryDataViewModel(executeType, this, properties);
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }
    }
}
