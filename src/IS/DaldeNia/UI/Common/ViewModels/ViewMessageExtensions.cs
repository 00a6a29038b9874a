using System.Windows;
using Forms = System.Windows.Forms;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Сообщения пользователю от имени представления
    /// </summary>
    public static class ViewMessageExtensions
    {
        /// <summary>
        /// Показывает сообщение поверх представления
        /// </summary>
        public static MessageBoxResult ShowMessage(this IView view, string message, MessageBoxButton button, MessageBoxImage image)
        {
            return ShowMessage(view, message, "ИС", button, image);
        }

        /// <summary>
        /// Показывает сообщение с заголовком поверх представления
        /// </summary>
        public static MessageBoxResult ShowMessage(this IView view, string message, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            // Значения перечислений WPF и WinForms для кнопок, значков и ответов совпадают.
            return (MessageBoxResult)Forms.MessageBox.Show(view as Forms.IWin32Window, message, caption,
                (Forms.MessageBoxButtons)button, (Forms.MessageBoxIcon)image);
        }
    }
}
