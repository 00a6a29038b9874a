/*
 * Builds the list view model for choosing an administrative violation for a CYNODOR request. It
 * replaces the toolbar with one bar that holds a Select command and the base Refresh command.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.NSI.ViewModels.CYNODORService
{
    /// <summary>
    /// Выбор административного правонарушения для запроса в ФССП
    /// </summary>
    public class AdministrativeViolationSelectDataViewModel : AbstractDataViewModel<AdministrativeViolationView, AdministrativeViolationViewDAO, IDataView<AdministrativeViolationView>>
    {
        /// <summary>
        /// Passes the execute mode and the view straight to the base list view model.
        /// </summary>
        public AdministrativeViolationSelectDataViewModel(DataFormExecuteType executeType, IDataView<AdministrativeViolationView> view)
            : base(executeType, view)
        {
        }

        protected override void CreateToolBar()
        {
            // Clearing first leaves these two commands as the only ones on the toolbar.
            Bars.Clear();
            var bar = new BarModel();
            Bars.Add(bar);
            bar.Commands.Add(new MyCommand(Select) { Caption = "Выбрать" });
            bar.Commands.Add(RefreshCommand);
        }
    }
}
