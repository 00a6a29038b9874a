using System;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Сумма платежей инспекции за период
    /// </summary>
    public class PaymentReportView
    {
        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Сумма за период
        /// </summary>
        public decimal PeriodPaymentSum { get; set; }

        /// <summary>
        /// Месяц
        /// </summary>
        public int Month { get; set; }

        /// <summary>
        /// Год
        /// </summary>
        public int Year { get; set; }
    }
}
