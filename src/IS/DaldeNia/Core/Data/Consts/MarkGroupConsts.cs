namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Постоянные группы марок
    /// </summary>
    public static class MarkGroupConsts
    {
        /// <summary>
        /// Корневая группа справочника марок
        /// </summary>
        public const long Main = 1;

        /// <summary>
        /// Группа первого уровня «Прицепы»
        /// </summary>
        public const long Trailer = 3;
    }

    /// <summary>
    /// Вид узла дерева групп марок
    /// </summary>
    public enum MarkGroupType
    {
        /// <summary>
        /// Наименование машины
        /// </summary>
        Group,

        /// <summary>
        /// Группа марок
        /// </summary>
        MarkGroup,

        /// <summary>
        /// Группа марок в дереве групп и наименований
        /// </summary>
        Dynamic
    }
}
