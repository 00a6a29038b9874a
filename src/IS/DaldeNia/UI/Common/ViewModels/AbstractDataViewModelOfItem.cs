/*
 * Adds a row type TItem, which must derive from T, on top of the generic list model and forwards
 * construction to it unchanged.
 */
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Список, строки которого (TItem) - записи данных T
    /// </summary>
    public abstract class AbstractDataViewModel<TItem, T, TDAO, TView> : AbstractDataViewModel<T, TDAO, TView>
        where TItem : T
        where T : class
        where TDAO : AbstractDAO<T>
        where TView : IDataView<T>
    {
        /// <summary>
        /// The two-argument base constructor loads records immediately, before the derived
        /// constructor body runs.
        /// </summary>
        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view)
            : base(executeType, view)
        {
        }
    }
}
