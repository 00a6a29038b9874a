namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Точка диаграммы: аргумент и значение
    /// </summary>
    public class DiagrammView
    {
        /// <summary>
        /// Инспекция
        /// </summary>
        public string Inspection { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        public decimal Value { get; set; }
    }
}
