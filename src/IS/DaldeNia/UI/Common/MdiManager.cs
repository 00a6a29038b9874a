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
        /// <summary>
        /// Отмечает обязательное поле цветом
        /// </summary>
        public static void SetMandatory(Control control)
        {
            control.BackColor = System.Drawing.Color.LightYellow;
        }

        public static void Show(Form form)
        {
            if (MainForm != null && MainForm.IsMdiContainer)
            {
                form.MdiParent = MainForm;
            }
            form.Show();
        }
    }
}
