// Заглушка библиотеки DevExpress (пространство DevExpress.Utils): оформление элементов.
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Перенос строк
    /// </summary>
    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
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
    /// Вид форматирования значения
    /// </summary>
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    /// <summary>
    /// Оформление элемента
    /// </summary>
    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public Font Font { get; set; }

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }
    }

    /// <summary>
    /// Какие настройки оформления применять
    /// </summary>
    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }

        public bool UseBackColor { get; set; }

        public bool UseFont { get; set; }

        public bool UseTextOptions { get; set; }
    }

    /// <summary>
    /// Настройки текста
    /// </summary>
    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }

        public HorzAlignment HAlignment { get; set; }
    }
}
