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
        /// Пояснение к цвету строк (без действия)
        /// </summary>
        RowColorCommand,

        /// <summary>
        /// Команда показа (печати, просмотра)
        /// </summary>
        Show,

        /// <summary>
        /// Команда верхнего уровня
        /// </summary>
        root,

        /// <summary>
        /// Команда группы
        /// </summary>
        HeadCommand,

        /// <summary>
        /// Пояснение цвета строк (без действия)
        /// </summary>
        ColorCommand,

        /// <summary>
        /// Команда бизнес-операции
        /// </summary>
        /// Команда работы с записями
        /// </summary>
        Business
    }
}
