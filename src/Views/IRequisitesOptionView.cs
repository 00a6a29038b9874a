namespace IS.DaldeNia.UI.NSI.Views
{
    /// <summary>
    /// Вкладка с реквизитами
    /// </summary>
    public interface IRequisitesOptionView : IS.DaldeNia.UI.Common.ViewModels.IView
    {
        /// <summary>
        /// Очистить поле ввода
        /// </summary>
        void ClearTextEdit(string name);

        /// <summary>
        /// Включить\отключить форматирование для ms office 2007 или более поздней версии
        /// </summary>
        void SetMsOfficeEquealOrMore2007Enabled(bool enabled);
    }
}
