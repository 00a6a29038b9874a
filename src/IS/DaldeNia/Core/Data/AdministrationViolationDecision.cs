using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Постановление по делу об административном правонарушении
    /// </summary>
    public class AdministrationViolationDecision : DomainObject
    {
        /// <summary>
        /// Правонарушение
        /// </summary>
        public AdministrativeViolation AdministrativeViolation { get; set; }

        /// <summary>
        /// Идентификатор правонарушения
        /// </summary>
        public long? AdministrativeViolation_Id { get; set; }

        /// <summary>
        /// Дата постановления
        /// </summary>
        public DateTime? DecisionDate { get; set; }

        /// <summary>
        /// Дата вступления в силу
        /// </summary>
        public DateTime? ActivateDate { get; set; }

        /// <summary>
        /// Сумма штрафа
        /// </summary>
        public decimal FineSum { get; set; }

        /// <summary>
        /// УИН
        /// </summary>
        public string UIN { get; set; }

        /// <summary>
        /// КБК
        /// </summary>
        public string KBK { get; set; }

        /// <summary>
        /// ОКТМО
        /// </summary>
        public string OKTMO { get; set; }

        /// <summary>
        /// Назначенное наказание
        /// </summary>
        public string Punishment { get; set; }
    }
}
