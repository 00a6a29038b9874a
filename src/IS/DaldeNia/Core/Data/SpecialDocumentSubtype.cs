using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Подвид бланка строгой отчётности
    /// </summary>
    public class SpecialDocumentSubtype : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Ключ вида бланка
        /// </summary>
        public long? SpecialDocumentType_Id { get; set; }
    }
}
