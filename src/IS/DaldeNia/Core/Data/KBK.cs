namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Код бюджетной классификации
    /// </summary>
    public class KBK : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Код
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Выбирается по умолчанию
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Ключ группы платежей
        /// </summary>
        public long? PaymentGroup_Id { get; set; }
    }
}
