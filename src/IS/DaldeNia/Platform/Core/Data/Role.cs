namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Роль пользователя
    /// </summary>
    public class Role : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
