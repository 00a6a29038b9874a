using System.Collections.Generic;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Список с отметками строк
    /// </summary>
    public interface IGridWithCheckBoxRowForm<T>
    {
        /// <summary>
        /// Записи видимых строк
        /// </summary>
        List<T> VisibleRows { get; }

        /// <summary>
        /// Показывает изменённые отметки
        /// </summary>
        void UpdateDataTable();
    }
}
