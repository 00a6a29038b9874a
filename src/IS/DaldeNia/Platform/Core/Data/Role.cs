using System.Collections.Generic;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Роль пользователя
    /// </summary>
    public class Role : DomainObject
    {
        public Role()
        {
            ChildRole = new HashSet<Role>();
            ParentRole = new HashSet<Role>();
        }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Роль областного (true) или районного (false) уровня; пусто - любого
        /// </summary>
        public bool? IsMain { get; set; }

        /// <summary>
        /// Дочерние роли (входят в роль)
        /// </summary>
        public ICollection<Role> ChildRole { get; set; }

        /// <summary>
        /// Родительские роли
        /// </summary>
        public ICollection<Role> ParentRole { get; set; }
    }
}
