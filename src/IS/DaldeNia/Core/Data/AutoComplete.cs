namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Ранее введённое значение для подсказки
    /// </summary>
    public class AutoComplete : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Ключ инспектора (null - общее для всех)
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Вид подсказки
        /// </summary>
        public string TypeCode { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        public string Value { get; set; }
    }
}
