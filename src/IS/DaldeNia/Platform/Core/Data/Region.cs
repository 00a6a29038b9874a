namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Регион
    /// </summary>
    public class Region : DomainObject
    {
        /// <summary>
        /// Код региона
        /// </summary>
        public int? Code { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
