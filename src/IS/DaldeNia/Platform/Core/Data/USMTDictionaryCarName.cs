namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Справочник УСМТ: тип машины
    /// </summary>
    public class USMTDictionaryCarName : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
