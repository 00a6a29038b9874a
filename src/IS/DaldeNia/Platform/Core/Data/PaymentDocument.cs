using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Платёжный документ (платёжное поручение или квитанция)
    /// </summary>
    public class PaymentDocument : DomainObject
    {

        /// <summary>
        /// Сумма платежа
        /// </summary>
        public decimal MoneySum { get; set; }

        /// <summary>
        /// Номер платёжного документа
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Дата платежа
        /// </summary>
        public DateTime? PaymentDate { get; set; }
    }
}
