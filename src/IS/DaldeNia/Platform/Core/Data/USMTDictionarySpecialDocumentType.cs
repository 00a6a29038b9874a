namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Справочник УСМТ: вид документа (спецпродукции)
    /// </summary>
    public class USMTDictionarySpecialDocumentType : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Ключ вида бланка строгой отчётности
        /// </summary>
        public long? SpecialDocumentType_Id { get; set; }

        /// <summary>
        /// Ключ подвида бланка строгой отчётности
        /// </summary>
        public long? SpecialDocumentSubtype_Id { get; set; }
    }
}
