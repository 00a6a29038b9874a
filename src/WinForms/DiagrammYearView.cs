namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Точка диаграммы: аргумент и значение
    /// </summary>
    public class DiagrammYearView
    {
        /// <summary>
        /// Год
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        public decimal? Value { get; set; }
    }
}
