// Заглушка библиотеки DevExpress (пространство DevExpress.Utils): перечисления оформления.
namespace DevExpress.Utils
{
    /// <summary>
    /// Логическое значение с вариантом "по умолчанию"
    /// </summary>
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    /// <summary>
    /// Положение подписи
    /// </summary>
    public enum Locations
    {
        Default,
        Top,
        Bottom,
        Left,
        Right
    }

    /// <summary>
    /// Формат показа значения
    /// </summary>
    public class FormatInfo
    {
        private readonly object _owner;
        private string _formatString;

        public FormatInfo()
        {
        }

        public FormatInfo(object owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Строка формата
        /// </summary>
        public string FormatString
        {
            get
            {
                return _formatString;
            }
            set
            {
                _formatString = value;
                var column = _owner as DevExpress.XtraGrid.Columns.GridColumn;
                if (column != null)
                {
                    column.Apply();
                }
            }
        }

        public FormatType FormatType { get; set; }
    }
}
