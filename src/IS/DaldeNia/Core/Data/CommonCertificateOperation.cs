using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Выдача (замена) удостоверения тракториста-машиниста
    /// </summary>
    public class CommonCertificateOperation : DomainObject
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
        /// Дата выдачи
        /// </summary>
        public DateTime OperationDate { get; set; }

        /// <summary>
        /// Временное удостоверение
        /// </summary>
        public bool IsTemp { get; set; }
    }
}
