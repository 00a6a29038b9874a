using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид процентной скидки по операции и группе платежей
    /// </summary>
    public class PercentDiscountType : DomainObject
    {
        /// <summary>
        /// Вид операции
        /// </summary>
        public OperationType OperationType { get; set; }

        /// <summary>
        /// Ключ вида операции
        /// </summary>
        public long? OperationType_Id { get; set; }

        /// <summary>
        /// Группа платежей
        /// </summary>
        public PaymentGroup PaymentGroup { get; set; }

        /// <summary>
        /// Ключ группы платежей
        /// </summary>
        public long? PaymentGroup_Id { get; set; }

        /// <summary>
        /// Процент скидки
        /// </summary>
        public decimal PercentDiscount { get; set; }
    }
}
