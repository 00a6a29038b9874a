using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Модель представления списка, как её видят таблица и панель инструментов
    /// </summary>
    public interface IAbstractDataViewModel : IDisposable
    {
        /// <summary>
        /// Записи списка
        /// </summary>
        ICollectionView DataCollection { get; }

        /// <summary>
        /// Панели инструментов с командами списка
        /// </summary>
        ObservableCollection<BarModel> Bars { get; }

        /// <summary>
        /// Двойной щелчок по строке таблицы
        /// </summary>
        void DataGridDoubleClick();
    }

    /// <summary>
    /// Модель представления списка записей типа T
    /// </summary>
    public interface IAbstractDataViewModel<T> : IAbstractDataViewModel
    {
        /// <summary>
        /// Выбранная запись
        /// </summary>
        T SelectedItem { get; }

        /// <summary>
        /// Выбор записи закончен
        /// </summary>
        event AfterExecuteAction<T> ExecutionFinished;

        /// <summary>
        /// Выбор нескольких записей закончен
        /// </summary>
        event Action<System.Collections.Generic.List<T>> ExecutionListFinished;
    }
}
