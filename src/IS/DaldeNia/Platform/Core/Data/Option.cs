namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Параметр настроек
    /// </summary>
    public class Option : DomainObject
    {
        /// <summary>
        /// Вид параметра
        /// </summary>
        public long OptionType_Id { get; set; }

        /// <summary>
        /// Инспекция (пусто - общий параметр)
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        public string ValueData { get; set; }
    }
}
