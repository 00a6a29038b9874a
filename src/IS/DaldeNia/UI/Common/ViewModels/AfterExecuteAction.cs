namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Действие после закрытия формы; item - сохранённая или выбранная запись, null - форма закрыта без результата
    /// </summary>
    public delegate void AfterExecuteAction<T>(T item);
}
