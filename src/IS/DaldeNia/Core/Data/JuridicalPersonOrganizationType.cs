namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Организационный тип юридического лица
    /// </summary>
    public class JuridicalPersonOrganizationType : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
