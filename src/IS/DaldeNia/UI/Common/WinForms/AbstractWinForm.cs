using System.Windows;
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
        /// Показывает сообщение поверх формы
        /// </summary>
        public MessageBoxResult ShowMessage(string message, MessageBoxButton button, MessageBoxImage image)
        {
            return ViewMessageExtensions.ShowMessage(this, message, button, image);
        }

        /// <summary>
        /// Показывает сообщение с заголовком поверх формы
        /// </summary>
        public MessageBoxResult ShowMessage(string message, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            return ViewMessageExtensions.ShowMessage(this, message, caption, button, image);
        }
    }
}
