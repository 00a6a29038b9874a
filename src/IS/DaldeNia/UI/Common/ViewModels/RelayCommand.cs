using System;
using System.Windows.Input;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Команда, выполняющая заданное действие
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action _execute;

        /// <summary>
        /// Создает команду
        /// </summary>
        public RelayCommand(Action execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// Изменение доступности команды
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Команда всегда доступна
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Выполняет действие
        /// </summary>
        public void Execute(object parameter)
        {
            _execute();
        }
    }
}
