namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Код ОКАТО (ОКТМО) территории
    /// </summary>
    public class OKATO : DomainObject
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
        /// Ключ инспекции, к территории которой относится код
        /// </summary>
        public long? Inspectorate_Id { get; set; }
    }
}
