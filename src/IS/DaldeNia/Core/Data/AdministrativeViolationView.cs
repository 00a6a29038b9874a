using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Административное правонарушение с последним постановлением (для выбора)
    /// </summary>
    public class AdministrativeViolationView : DomainObject
    {
        /// <summary>
        /// Статья КоАП
        /// </summary>
        public string Article { get; set; }

        /// <summary>
        /// Дата правонарушения
        /// </summary>
        public DateTime? ViolationDate { get; set; }

        /// <summary>
        /// Нарушитель
        /// </summary>
        public string ViolatorName { get; set; }

        /// <summary>
        /// Инспекция
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Постановление
        /// </summary>
        public long? AdministrationViolationDecision_Id { get; set; }

        /// <summary>
        /// Дата постановления
        /// </summary>
        public DateTime? DecisionDate { get; set; }

        /// <summary>
        /// Сумма штрафа
        /// </summary>
        public decimal FineSum { get; set; }
    }
}
