namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Региональный параметр (одно значение на все инспекции региона)
    /// </summary>
    public class RegionOption : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        public string ValueData { get; set; }
    }
}
