using System;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Правонарушения: по инспекции или за месяц (Month) / год (Year)
    /// </summary>
    public class AdministrativeViolationView
    {
        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Наложено штрафов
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
