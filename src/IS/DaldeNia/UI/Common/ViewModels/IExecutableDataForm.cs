using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Список записей типа T, открываемый в заданном режиме
    /// </summary>
    public interface IExecutableDataForm<T>
    {
        /// <summary>
        /// Открывает список: для выбора - модально, иначе - окном главной формы
        /// </summary>
        /// <param name="executeType">Режим списка</param>
        /// <param name="afterExecuteAction">Действие после выбора записи</param>
        /// <param name="properties">Дополнительные параметры списка</param>
        void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecuteAction = null, params object[] properties);

        /// <summary>
        /// Открывает список для выбора нескольких записей (модально) и передаёт выбранные записи в afterExecuteActionList
        /// </summary>
        void Execute(DataFormExecuteType executeType, AfterExecuteActionList<T> afterExecuteActionList, object[] properties, bool isMultiSelect);
    }
}
