/*
 * Loads all roles and role links, then fills each role's child and parent lists from the links, so
 * all the lists hold instances from the same GetAll result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к ролям
    /// </summary>
    public class RoleDAO : AbstractDAO<Role>
    {
        public RoleDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Все роли с заполненными дочерними и родительскими ролями
        /// </summary>
        public List<Role> GetAllWithChildAndParrentRoles()
        {
            var roles = GetAll();
            var links = _unitOfWork.DbSet<RoleLink>().ToList();
            foreach (var role in roles)
            {
                // For example, a link with parent 1 and child 2 puts role 2 into role 1's
                // ChildRole and role 1 into role 2's ParentRole. First throws if a link names a
                // role that is not in the list.
                role.ChildRole = links.Where(x => x.ParentRole_Id == role.Id).Select(x => roles.First(r => r.Id == x.ChildRole_Id)).ToList();
                role.ParentRole = links.Where(x => x.ChildRole_Id == role.Id).Select(x => roles.First(r => r.Id == x.ParentRole_Id)).ToList();
            }
            return roles;
        }
    }
}
