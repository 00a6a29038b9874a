using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Удостоверение тракториста-машиниста владельца в ответе ФССП
    /// </summary>
    public class CYNODORReplyUtm : DomainObject
    {
        /// <summary>
        /// Серия удостоверения
        /// </summary>
        public string UtmSerie { get; set; }

        /// <summary>
        /// Номер удостоверения
        /// </summary>
        public long? UtmNumber { get; set; }

        /// <summary>
        /// Категории
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Дата выдачи
        /// </summary>
        public DateTime? UtmIssueDate { get; set; }

        /// <summary>
        /// Действительно до
        /// </summary>
        public DateTime? UtmEndDate { get; set; }

        /// <summary>
        /// Особые отметки
        /// </summary>
        public string SpecialMarks { get; set; }
    }
}
