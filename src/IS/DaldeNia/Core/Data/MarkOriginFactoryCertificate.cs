using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Сертификат завода марки
    /// </summary>
    public class MarkOriginFactoryCertificate : DomainObject
    {
        /// <summary>
        /// Пустая запись
        /// </summary>
        public MarkOriginFactoryCertificate()
        {
        }

        /// <summary>
        /// Сертификат завода марки
        /// </summary>
        public MarkOriginFactoryCertificate(long certificate_Id, long markOriginFactory_Id, MarkOriginFactory markOriginFactory, Certificate certificate)
        {
            Certificate_Id = certificate_Id;
            MarkOriginFactory_Id = markOriginFactory_Id;
            MarkOriginFactory = markOriginFactory;
            Certificate = certificate;
        }

        /// <summary>
        /// Ключ завода марки
        /// </summary>
        public long? MarkOriginFactory_Id { get; set; }

        /// <summary>
        /// Завод марки
        /// </summary>
        public MarkOriginFactory MarkOriginFactory { get; set; }

        /// <summary>
        /// Ключ сертификата
        /// </summary>
        public long? Certificate_Id { get; set; }

        /// <summary>
        /// Сертификат
        /// </summary>
        public Certificate Certificate { get; set; }

        /// <summary>
        /// Сертификат по умолчанию
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
