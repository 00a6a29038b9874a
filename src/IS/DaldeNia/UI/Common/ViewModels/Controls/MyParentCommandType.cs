namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Вид команды панели
    /// </summary>
    public enum MyParentCommandType
    {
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
        ColorCommand
    }
}
