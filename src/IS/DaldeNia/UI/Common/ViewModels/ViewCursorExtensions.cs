using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Курсор представления
    /// </summary>
    public static class ViewCursorExtensions
    {
        /// <summary>
        /// Показывает курсор ожидания до следующего сообщения окна
        /// </summary>
        public static void SetWaitCursor(this IView view)
        {
            Cursor.Current = Cursors.WaitCursor;
        }
    }
}
