namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Вхождение роли в родительскую роль
    /// </summary>
    public class RoleLink : DomainObject
    {
        /// <summary>
        /// Родительская роль
        /// </summary>
        public long ParentRole_Id { get; set; }

        /// <summary>
        /// Дочерняя роль
        /// </summary>
        public long ChildRole_Id { get; set; }
    }
}
