namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Региональный параметр веб-сервисов
    /// </summary>
    public class RegionOptionWeb : DomainObject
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
