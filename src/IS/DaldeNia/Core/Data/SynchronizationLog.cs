using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Запись журнала обмена
    /// </summary>
    public class SynchronizationLog : DomainObject
    {
        /// <summary>
        /// Дата записи
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Инспекция
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }
    }
}
