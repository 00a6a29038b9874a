namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид юридического лица
    /// </summary>
    public class JuridicalPersonType : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
