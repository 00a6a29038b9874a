using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Сведения для реестра УСМТ о списанных или похищенных бланках
    /// </summary>
    public class USMTWrittenOrStealingSpecialDocument : DomainObject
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
        /// Вид бланка (спецпродукции)
        /// </summary>
        public string BlankSpecialProductType { get; set; }

        /// <summary>
        /// Серия бланков
        /// </summary>
        public string BlankSeries { get; set; }

        /// <summary>
        /// Начальный номер
        /// </summary>
        public string BlankNumberStart { get; set; }

        /// <summary>
        /// Конечный номер
        /// </summary>
        public string BlankNumberEnd { get; set; }

        /// <summary>
        /// Код региона бланков
        /// </summary>
        public string BlankRegionCode { get; set; }

        /// <summary>
        /// Дата списания или хищения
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
