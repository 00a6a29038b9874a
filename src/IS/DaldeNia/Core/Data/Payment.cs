using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Поступивший платёж
    /// </summary>
    public class Payment : DomainObject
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
        /// Дата поступления
        /// </summary>
        public DateTime PaymentDate { get; set; }

        /// <summary>
        /// Вид: 1 - госпошлина, 3 - сборы, 5 - штрафы
        /// </summary>
        public int PaymentKind { get; set; }

        /// <summary>
        /// Сумма
        /// </summary>
        public decimal Sum { get; set; }
    }
}
