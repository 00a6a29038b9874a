namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Представление карточки записи
    /// </summary>
    public interface IEditView : IView
    {
    }
}
