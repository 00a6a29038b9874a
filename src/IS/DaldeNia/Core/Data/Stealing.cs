using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Угон машины
    /// </summary>
    public class Stealing : DomainObject
    {
        /// <summary>
        /// Ключ машины
        /// </summary>
        public long? Car_Id { get; set; }

        /// <summary>
        /// Дата угона
        /// </summary>
        public DateTime? DateStealing { get; set; }

        /// <summary>
        /// Дата возврата
        /// </summary>
        public DateTime? DateReturn { get; set; }
    }
}
