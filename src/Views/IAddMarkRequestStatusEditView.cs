using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    /// <summary>
    /// Карточка смены статуса заявки на добавление марки
    /// </summary>
    public interface IAddMarkRequestStatusEditView : IEditView
    {
    }
}
