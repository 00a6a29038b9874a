namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Страница карточки лица, открываемая по ссылке
    /// </summary>
    public enum PersonOperationPage
    {
        /// <summary>
        /// Сведения о лице
        /// </summary>
        Person
    }
}
