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
        /// Сообщение пользователю поверх главной формы
        /// </summary>
        public static void ShowMessage(string message)
        {
            MessageBox.Show(MainForm, message, "ИС", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Сообщение с вопросом; возвращает ответ пользователя
        /// </summary>
        public static System.Windows.MessageBoxResult ShowMessage(string message, string caption, System.Windows.MessageBoxButton button, System.Windows.MessageBoxImage image)
        {
            return (System.Windows.MessageBoxResult)MessageBox.Show(MainForm, message, caption, (MessageBoxButtons)button, (MessageBoxIcon)image);
        }
    }
}
