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
        OnlyParent
    }
}
