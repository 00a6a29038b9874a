namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Представление карточки записи
    /// </summary>
    public interface IEditView : IView
    {
        /// <summary>
        /// Спрашивает подтверждение удаления записи
        /// </summary>
        bool DeleteMessage();
    }
}
