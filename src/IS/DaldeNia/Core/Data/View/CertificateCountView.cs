using System;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Число выданных документов: по инспекции или за месяц (Month) / год (Year)
    /// </summary>
    public class CertificateCountView
    {
        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Месяц
        /// </summary>
        public int Month { get; set; }

        /// <summary>
        /// Год
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Выдано
        /// </summary>
        public int CertificatesCount { get; set; }
    }
}
