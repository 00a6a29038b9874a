// Заглушка DevExpress: поле с кнопкой (ButtonEdit) и его аргументы нажатия
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Поле ввода с кнопкой справа; нажатие кнопки - ButtonClick
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Button _button;

        public ButtonEdit()
        {
            _button = new Button { Text = "...", Dock = DockStyle.Right, Width = 24, Cursor = Cursors.Default };
            _button.Click += (sender, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs());
            Controls.Add(_button);
        }

        /// <summary>
        /// Нажатие кнопки поля
        /// </summary>
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>
        /// Нажимает кнопку поля
        /// </summary>
        public void PerformButtonClick()
        {
            _button.PerformClick();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Аргументы нажатия кнопки поля
    /// </summary>
    public class ButtonPressedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Обработчик нажатия кнопки поля
    /// </summary>
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
