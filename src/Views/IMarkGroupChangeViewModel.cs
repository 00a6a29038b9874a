using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    /// <summary>
    /// призвана изменить группу и получить ТС к которой она относится
    /// </summary>
    public interface IMarkGroupChangeViewModel : IExecutableForm<MarkGroup>
    {
        /// <summary>
        /// Returns the car name that the chosen group belongs to.
        /// </summary>
        CarName Execute();
    }
}
