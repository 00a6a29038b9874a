namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Параметр системы (значение параметра типа для инспекции)
    /// </summary>
    public class Option : DomainObject
    {
        /// <summary>
        /// Значение
        /// </summary>
        public string ValueData { get; set; }

        /// <summary>
        /// Ключ типа параметра
        /// </summary>
        public long OptionType_Id { get; set; }

        /// <summary>
        /// Инспекция
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }
    }
}
