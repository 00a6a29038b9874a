/*
 * List view model for ActionType records: the shown collection is sorted by Name, and the toolbar
 * offers only the show command.
 */
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using System.ComponentModel;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class ActionTypeDataViewModel : AbstractDataViewModel<ActionType, ActionTypeDAO, IDataView<ActionType>>
    {
        public ActionTypeDataViewModel(DataFormExecuteType executeType, IDataView<ActionType> view)
            : base(executeType, view)
        {
            // The sort is applied to the collection view, so items display in ascending Name order
            // whatever order they are loaded in.
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.Name), ListSortDirection.Ascending));
        }

        protected override void CreateToolBar()
        {
            // Clearing first drops any bars set up earlier, leaving a single bar.
            Bars.Clear();
            var barDefault = new UI.Common.ViewModels.Controls.BarModel();
            Bars.Add(barDefault);
            barDefault.Commands.Add(ShowCommand);
        }
    }
}
