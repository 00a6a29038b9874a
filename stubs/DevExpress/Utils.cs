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
    /// Вид форматируемого значения
    /// </summary>
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    /// <summary>
    /// Формат показа значения
    /// </summary>
    public class FormatInfo
    {
        private readonly object _owner;
        private string _formatString;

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

    /// <summary>
    /// Горизонтальное выравнивание
    /// </summary>
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    /// <summary>
    /// Оформление элемента (простые свойства)
    /// </summary>
    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public System.Drawing.Color ForeColor { get; set; }

        public System.Drawing.Color BackColor { get; set; }

        public System.Drawing.Font Font { get; set; }

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }
    }

    /// <summary>
    /// Какие свойства оформления применяются
    /// </summary>
    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }

        public bool UseBackColor { get; set; }

        public bool UseFont { get; set; }

        public bool UseTextOptions { get; set; }
    }

    /// <summary>
    /// Выравнивание текста
    /// </summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}
