namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Областная настройка (опция региона)
    /// </summary>
    public class RegionOption : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Ключ региона
        /// </summary>
        public long? Region_Id { get; set; }

        /// <summary>
        /// Номер опции
        /// </summary>
        public long Code { get; set; }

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
