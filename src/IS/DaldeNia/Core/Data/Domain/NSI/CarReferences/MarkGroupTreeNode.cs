using IS.DaldeNia.Core.Data.Consts;

namespace IS.DaldeNia.Core.Data.Domain.NSI.CarReferences
{
    /// <summary>
    /// Узел дерева групп марок и наименований машин
    /// </summary>
    public class MarkGroupTreeNode
    {
        /// <summary>
        /// Ключ группы или наименования машины
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Ключ родительской группы
        /// </summary>
        public long? ParentId { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Вид узла
        /// </summary>
        public MarkGroupType Type { get; set; }

        /// <summary>
        /// Ключи дочерних групп через запятую (пусто у крайней группы и у наименования)
        /// </summary>
        public string ChildMarkGroupString { get; set; }

        /// <summary>
        /// В группе есть наименования машин
        /// </summary>
        public bool IsHasCarName { get; set; }
    }
}
