using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Сведения для реестра УСМТ о недействительных документах
    /// </summary>
    public class USMTUnavailableDocuments : DomainObject
    {
        /// <summary>
        /// Ключ инспекции, подавшей сведения
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Ключ инспектора, подавшего сведения
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Орган, подавший сведения
        /// </summary>
        public string ClaimAgency { get; set; }

        /// <summary>
        /// Сотрудник органа, подавший сведения
        /// </summary>
        public string ClaimAgencyOperator { get; set; }

        /// <summary>
        /// Код региона органа
        /// </summary>
        public string ClaimAgencyRegionCode { get; set; }

        /// <summary>
        /// Дата создания
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Вид документа (спецпродукции)
        /// </summary>
        public string DocumentSpecialProductType { get; set; }

        /// <summary>
        /// Серия документа
        /// </summary>
        public string DocumentSeries { get; set; }

        /// <summary>
        /// Код региона документа
        /// </summary>
        public string DocumentRegionCode { get; set; }

        /// <summary>
        /// Дата утраты
        /// </summary>
        public DateTime? ClaimLossDate { get; set; }

        /// <summary>
        /// Вид документа из справочника УСМТ
        /// </summary>
        public USMTDictionarySpecialDocumentType USMTDictionarySpecialDocumentType { get; set; }

        /// <summary>
        /// Ключ вида документа из справочника УСМТ
        /// </summary>
        public long? USMTDictionarySpecialDocumentType_Id { get; set; }
    }
}
