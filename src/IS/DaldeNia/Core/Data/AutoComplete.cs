using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Запись автодополнения
    /// </summary>
    public class AutoComplete : DomainObject
    {
        /// <summary>
        /// Текст
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Ключ инспектора (пусто - общая)
        /// </summary>
        public long? Inspector_Id { get; set; }
    }
}
