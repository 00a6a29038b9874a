using System;
using System.Windows.Input;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Модель представления карточки, как её видят кнопки карточки
    /// </summary>
    public interface IAbstractEditViewModel : IDisposable
    {
        /// <summary>
        /// Карточка открыта только для просмотра
        /// </summary>
        bool IsReadOnly { get; }

        /// <summary>
        /// Сохранить и закрыть
        /// </summary>
        ICommand OkCommand { get; }

        /// <summary>
        /// Закрыть без сохранения
        /// </summary>
        ICommand CancelCommand { get; }
    }

    /// <summary>
    /// Модель представления карточки записи типа T
    /// </summary>
    public interface IAbstractEditViewModel<T> : IAbstractEditViewModel
    {
        /// <summary>
        /// Редактируемая запись
        /// </summary>
        T Model { get; }

        /// <summary>
        /// Работа карточки закончена: запись сохранена или (null) отменена
        /// </summary>
        event AfterExecuteAction<T> ExecutionFinished;
    }
}
