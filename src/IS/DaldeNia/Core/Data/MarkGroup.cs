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

        /// <summary>
        /// Ключ родительской группы
        /// </summary>
        public long? Parent_Id { get; set; }

        /// <summary>
        /// Родительская группа
        /// </summary>
        public MarkGroup Parent { get; set; }

        /// <summary>
        /// Ключи дочерних групп через запятую (пусто у крайней группы)
        /// </summary>
        public string ChildMarkGroupString { get; set; }
    }
}
