namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Представление списка записей типа T
    /// </summary>
    public interface IDataView<T> : IView
    {
        /// <summary>
        /// Карточка записи списка
        /// </summary>
        IExecutableForm<T> EditForm { get; }
    }
}
