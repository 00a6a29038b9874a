namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Группа лица (физическое или юридическое)
    /// </summary>
    public class PersonGroup : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
