using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Базовая форма программы
    /// </summary>
    public class AbstractWinForm : XtraForm, IView
    {
        /// <summary>
        /// Показывает сообщение и возвращает ответ пользователя
        /// </summary>
        public System.Windows.MessageBoxResult ShowMessage(string message, System.Windows.MessageBoxButton button, System.Windows.MessageBoxImage image)
        {
            return ViewMessageExtensions.ShowMessage(this, message, button, image);
        }

        /// <summary>
        /// Показывает сообщение с заголовком и возвращает ответ пользователя
        /// </summary>
        public System.Windows.MessageBoxResult ShowMessage(string message, string caption, System.Windows.MessageBoxButton button, System.Windows.MessageBoxImage image)
        {
            return ViewMessageExtensions.ShowMessage(this, message, caption, button, image);
        }
    }
}
