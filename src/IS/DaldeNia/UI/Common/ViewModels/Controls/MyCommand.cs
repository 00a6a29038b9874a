using System;
using System.Drawing;
using System.Windows.Input;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Команда панели инструментов: действие, подпись и доступность
    /// </summary>
    public class MyCommand : ICommand
    {
        private readonly Action _action;
        private readonly bool _isEnabled;

        /// <param name="action">Действие команды</param>
        /// <param name="isEnabled">Доступна ли команда</param>
        public MyCommand(Action action, bool isEnabled = true)
        {
            _action = action;
            _isEnabled = isEnabled;
        }

        /// <summary>
        /// Подпись команды
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Большой значок
        /// </summary>
        public Image LargeGlyph { get; set; }

        /// <summary>
        /// Малый значок
        /// </summary>
        public Image SmallGlyph { get; set; }

        /// <summary>
        /// Видна ли команда на панели
        /// </summary>
        public bool IsVisible { get; set; } = true;

        /// <summary>
        /// Изменение доступности команды
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return _isEnabled;
        }

        public void Execute(object parameter)
        {
            if (_isEnabled)
            {
                _action();
            }
        }
    }
}
