using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Списанные или похищенные бланки строгой отчётности
    /// </summary>
    public class StealingSpecialDocument : DomainObject
    {
        /// <summary>
        /// Подвид бланков
        /// </summary>
        public SpecialDocumentSubtype Subtype { get; set; }

        /// <summary>
        /// Ключ подвида бланков
        /// </summary>
        public long? Subtype_Id { get; set; }

        /// <summary>
        /// Серия
        /// </summary>
        public string Serie { get; set; }

        /// <summary>
        /// Начальный номер
        /// </summary>
        public long? StartNumber { get; set; }

        /// <summary>
        /// Конечный номер
        /// </summary>
        public long? EndNumber { get; set; }

        /// <summary>
        /// Дата списания или хищения
        /// </summary>
        public DateTime? DateStealing { get; set; }
    }
}
