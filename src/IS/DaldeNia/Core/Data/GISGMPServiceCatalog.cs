namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Услуга каталога ГИС ГМП
    /// </summary>
    public class GISGMPServiceCatalog : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
