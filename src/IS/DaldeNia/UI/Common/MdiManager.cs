using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Окна главной формы программы
    /// </summary>
    public static class MdiManager
    {
        /// <summary>
        /// Главная форма (родитель окон)
        /// </summary>
        public static Form MainForm { get; set; }

        /// <summary>
        /// Показывает форму окном главной формы
        /// </summary>
        public static void Show(Form form)
        {
            if (MainForm != null && MainForm.IsMdiContainer)
            {
                form.MdiParent = MainForm;
            }
            form.Show();
        }

        /// <summary>
        /// Включает курсор ожидания
        /// </summary>
        public static void SetWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Возвращает обычный курсор
        /// </summary>
        public static void SetDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
