using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Напечатанный QR-код платёжного документа
    /// </summary>
    public class QRCode : DomainObject
    {
        /// <summary>
        /// Платёжное поручение (иначе квитанция)
        /// </summary>
        public bool IsPP { get; set; }

        /// <summary>
        /// Дата создания
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Инспектор
        /// </summary>
        public Inspector Inspector { get; set; }

        /// <summary>
        /// Ключ инспектора
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Содержимое кода
        /// </summary>
        public string Code { get; set; }
    }
}
