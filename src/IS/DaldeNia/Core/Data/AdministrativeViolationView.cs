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

        /// <summary>
        /// Месяц
        /// </summary>
        public int Month { get; set; }

        /// <summary>
        /// Год
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Составлено протоколов
        /// </summary>
        public int ViolationsCount { get; set; }

        /// <summary>
        /// Наложено штрафов
        /// </summary>
        public decimal PriceSum { get; set; }

        /// <summary>
        /// Оплачено штрафов
        /// </summary>
        public decimal PaidSum { get; set; }
    }
}
