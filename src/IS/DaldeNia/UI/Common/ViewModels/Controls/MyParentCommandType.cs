namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Вид команды группы
    /// </summary>
    public enum MyParentCommandType
    {
        /// <summary>
        /// Только в группе
        /// </summary>
        OnlyParent,

        /// <summary>
        /// Команда, выполняющая действие
        /// </summary>
        Execute,

        /// <summary>
        /// Команда изменения
        /// </summary>
        Change,

        /// <summary>
        /// Разделитель
        /// </summary>
        Separator,

        /// <summary>
        /// Команда работы с записями
        /// </summary>
        Business
    }
}
