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
        /// Выполняет действие
        /// </summary>
        Execute,

        /// <summary>
        /// Пояснение к цвету строк (без действия)
        /// </summary>
        RowColorCommand
    }
}
