namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Категория платежа для QR-кода
    /// </summary>
    public class QRCodeCategory : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Код бюджетной классификации
        /// </summary>
        public string KBK { get; set; }

        /// <summary>
        /// Категория платежа
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Наименование операции в Сбербанке
        /// </summary>
        public string OperationNameBySB { get; set; }
    }
}
