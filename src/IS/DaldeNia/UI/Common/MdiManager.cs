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
        /// Отмечает обязательное для заполнения поле
        /// </summary>
        public static void SetMandatory(Control control)
        {
            control.BackColor = System.Drawing.Color.LightYellow;
        }

        /// <summary>
        /// Сообщение пользователю поверх главной формы
        /// </summary>
        public static System.Windows.MessageBoxResult ShowMessage(string text, string caption, System.Windows.MessageBoxButton button, System.Windows.MessageBoxImage image)
        {
            return System.Windows.MessageBox.Show(text, caption ?? "ИС", button, image);
        }
    }
}
