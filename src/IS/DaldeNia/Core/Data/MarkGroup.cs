using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Группа марок
    /// </summary>
    public class MarkGroup : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Категория ТС группы
        /// </summary>
        public Category Category { get; set; }

        /// <summary>
        /// Ключ категории
        /// </summary>
        public long? Category_Id { get; set; }
    }
}
