namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Точка диаграммы: аргумент и значение
    /// </summary>
    public class DiagrammMonthView
    {
        /// <summary>
        /// Месяц
        /// </summary>
        public string Month { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        public decimal? Value { get; set; }
    }
}
