/*
 * Shows a list of administrative violations from which one is picked. Execute always opens the
 * base form in select mode. CreateDataViewModel builds one view model and gives the same instance
 * to gcData and bmData before returning it.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODORService;

namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    /// <summary>
    /// Выбор административного правонарушения (с постановлением) для отправки в ФССП
    /// </summary>
    public partial class AdministrativeViolationSelectWinForm : AbstractDataWinForm<AdministrativeViolationView>, IDataView<AdministrativeViolationView>, IExecutableDataForm<AdministrativeViolationView>
    {
        public AdministrativeViolationSelectWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Открывает список для выбора: выбранное правонарушение передаётся в afterExecuteAction
        /// </summary>
        public new void Execute(DataFormExecuteType executeType, AfterExecuteAction<AdministrativeViolationView> afterExecuteAction = null, params object[] properties)
        {
            // The executeType argument is ignored and Select is passed instead, so a caller asking
            // for any other mode still gets a pick list.
            base.Execute(DataFormExecuteType.Select, afterExecuteAction, properties);
        }

        protected override IAbstractDataViewModel<AdministrativeViolationView> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var viewModel = new AdministrativeViolationSelectDataViewModel(executeType, this);
            // gcData and bmData get the same view model instance, so they work from one shared
            // state.
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
            return viewModel;
        }

        /// <summary>
        /// Карточки правонарушения в этом списке нет
        /// </summary>
        public IExecutableForm<AdministrativeViolationView> EditForm
        {
            // Null means no edit form is offered for rows in this list.
            get { return null; }
        }
    }
}
