// Заглушка библиотеки DevExpress (XtraGrid): настройки правки таблицы.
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
        public bool Editable { get; set; } = true;

        /// <summary>
        /// Только для чтения
        /// </summary>
        public bool ReadOnly { get; set; }
    }
}
