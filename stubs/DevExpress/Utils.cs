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
}
