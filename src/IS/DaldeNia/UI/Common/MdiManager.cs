using System;
using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Common;
using Forms = System.Windows.Forms;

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

        /// <summary>
        /// Курсор ожидания на время долгой операции
        /// </summary>
        public static void SetWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Обычный курсор после долгой операции
        /// </summary>
        public static void SetDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }

        public static void Show(Form form)
        {
            if (MainForm != null && MainForm.IsMdiContainer)
            {
                form.MdiParent = MainForm;
            }
            form.Show();
        }

        /// <summary>
        /// Показывает сообщение поверх главной формы
        /// </summary>
        public static void ShowMessage(string message)
        {
            Forms.MessageBox.Show(MainForm, message, "ИС");
        }

        /// <summary>
        /// Показывает сообщение с заголовком поверх главной формы
        /// </summary>
        public static void ShowMessage(string message, string caption)
        {
            Forms.MessageBox.Show(MainForm, message, caption);
        }

        /// <summary>
        /// Показывает сообщение об ошибке с полным текстом исключения
        /// </summary>
        public static void ShowMessage(string message, Exception exception)
        {
            Forms.MessageBox.Show(MainForm, message + Environment.NewLine + ExceptionHelper.GetFullMessage(exception), "ИС",
                Forms.MessageBoxButtons.OK, Forms.MessageBoxIcon.Error);
        }

        /// <summary>
        /// Задаёт вопрос поверх главной формы и возвращает ответ
        /// </summary>
        public static MessageBoxResult ShowMessage(string message, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            // Значения перечислений WPF и WinForms для кнопок, значков и ответов совпадают.
            return (MessageBoxResult)Forms.MessageBox.Show(MainForm, message, caption, (Forms.MessageBoxButtons)button, (Forms.MessageBoxIcon)image);
        }

    }
}
