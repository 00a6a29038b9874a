namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Месяц года
    /// </summary>
    public class Month
    {
        /// <summary>
        /// Номер месяца (1 - январь)
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
