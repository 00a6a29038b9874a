using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Карточка записи типа T, открываемая в заданном режиме
    /// </summary>
    public interface IExecutableForm<T>
    {
        /// <summary>
        /// Открывает карточку модально
        /// </summary>
        /// <param name="executeType">Режим карточки</param>
        /// <param name="item">Запись (null при создании)</param>
        /// <param name="afterExecuteAction">Действие после закрытия карточки</param>
        /// <param name="properties">Дополнительные параметры карточки</param>
        void Execute(ExecuteType executeType, T item, AfterExecuteAction<T> afterExecuteAction = null, params object[] properties);
    }
}
