/*
 * Edit view model for one ActionType that hands the execute mode, item and view to the shared edit
 * base and adds nothing else.
 */
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class ActionTypeEditViewModel : AbstractEditViewModel<ActionType, ActionTypeDAO, IEditView>
    {
        public ActionTypeEditViewModel(ExecuteType executeType, ActionType item, IEditView view)
            : base(executeType, item, view)
        {}
    }
}
