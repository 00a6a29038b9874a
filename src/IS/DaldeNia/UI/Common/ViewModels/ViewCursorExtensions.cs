using Forms = System.Windows.Forms;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Курсор ожидания на представлении во время долгих операций
    /// </summary>
    public static class ViewCursorExtensions
    {
        /// <summary>
        /// Показывает курсор ожидания
        /// </summary>
        public static void SetWaitCursor(this IView view)
        {
            SetCursor(view, Forms.Cursors.WaitCursor);
        }

        /// <summary>
        /// Возвращает обычный курсор
        /// </summary>
        public static void SetDefaultCursor(this IView view)
        {
            SetCursor(view, Forms.Cursors.Default);
        }

        private static void SetCursor(IView view, Forms.Cursor cursor)
        {
            var control = view as Forms.Control;
            if (control != null)
            {
                control.Cursor = cursor;
            }
        }
    }
}
