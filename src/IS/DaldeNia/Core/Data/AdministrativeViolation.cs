using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Административное правонарушение (протокол)
    /// </summary>
    public class AdministrativeViolation : DomainObject
    {
        /// <summary>
        /// Инспекция
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Дата протокола
        /// </summary>
        public DateTime ViolationDate { get; set; }

        /// <summary>
        /// Наложенный штраф
        /// </summary>
        public decimal FineSum { get; set; }

        /// <summary>
        /// Оплачено
        /// </summary>
        public decimal PaidSum { get; set; }
    }
}
