using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Марка ТС
    /// </summary>
    public class Mark : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Наименование ТС
        /// </summary>
        public CarName CarName { get; set; }

        /// <summary>
        /// Ключ наименования
        /// </summary>
        public long? CarName_Id { get; set; }
    }
}
