namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Вид деятельности лица
    /// </summary>
    public class ActivityType : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
