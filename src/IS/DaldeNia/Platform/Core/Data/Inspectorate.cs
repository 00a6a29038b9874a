namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Инспекция
    /// </summary>
    public class Inspectorate : DomainObject
    {
        /// <summary>
        /// Код инспекции (0 - главное управление)
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Регион инспекции
        /// </summary>
        public Region Region { get; set; }

        /// <summary>
        /// Ключ региона
        /// </summary>
        public long? Region_Id { get; set; }

        /// <summary>
        /// Краткое наименование
        /// </summary>
        public string ShortInspectorateName { get; set; }
    }
}
