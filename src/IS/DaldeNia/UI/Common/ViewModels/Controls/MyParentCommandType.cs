namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Вид команды панели
    /// </summary>
    public enum MyParentCommandType
    {
        /// <summary>
        /// Выполнение действия
        /// </summary>
        Execute,

        /// <summary>
        /// Изменение (просмотр) записи
        /// </summary>
        Change,

        /// <summary>
        /// Надпись без действия (легенда)
        /// </summary>
        Separator
    }
}
