namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Запись раздела "Работа на линии"
    /// </summary>
    public class WorkOnLine : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Ключ лица
        /// </summary>
        public long? Person_Id { get; set; }
    }
}
