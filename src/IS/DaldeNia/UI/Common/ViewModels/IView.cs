namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Представление (форма), с которым работает модель представления
    /// </summary>
    public interface IView
    {
    }
}
