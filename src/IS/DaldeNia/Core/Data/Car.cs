using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Транспортное средство
    /// </summary>
    public class Car : DomainObject
    {
        /// <summary>
        /// Марка
        /// </summary>
        public Mark Mark { get; set; }

        /// <summary>
        /// Ключ марки
        /// </summary>
        public long? Mark_Id { get; set; }
    }
}
