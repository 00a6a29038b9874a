// Заглушка библиотеки DevExpress (XtraGrid): настройки правки таблицы и столбца.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Настройки правки табличного представления
    /// </summary>
    public class GridOptionsBehavior
    {
        /// <summary>
        /// Ячейки можно править
        /// </summary>
        public bool Editable { get; set; }

        /// <summary>
        /// Только для чтения
        /// </summary>
        public bool ReadOnly { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Настройки правки столбца
    /// </summary>
    public class OptionsColumn
    {
        /// <summary>
        /// Ячейки столбца можно править
        /// </summary>
        public bool AllowEdit { get; set; } = true;

        /// <summary>
        /// Только для чтения
        /// </summary>
        public bool ReadOnly { get; set; }
    }
}
