/*
 * Lists abbreviation records; the view model adds nothing of its own and takes all loading and
 * command behaviour from AbstractDataViewModel, passing the execute type and view straight to it.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.DAL.NSI;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class AbbreviationDataViewModel : AbstractDataViewModel<Abbreviation, AbbreviationDAO, IDataView<Abbreviation>>
    {
        public AbbreviationDataViewModel(DataFormExecuteType executeType, IDataView<Abbreviation> view)
            : base(executeType, view)
        {
        }
    }
}
