/*
 * Loads a user together with their role links, so each link points back to this user instance and
 * to a role from one list loaded in the same call. DeleteAndCommit finds the user by key and
 * passes it to the entity overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к пользователям
    /// </summary>
    public class InspectorDAO : AbstractDAO<Inspector>
    {
        public InspectorDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Пользователь с его ролями
        /// </summary>
        public override Inspector GetById(long id)
        {
            var inspector = base.GetById(id);
            if (inspector != null)
            {
                // All roles are read at once so each link's role is found in memory, not by one
                // query per link.
                var roles = _unitOfWork.DbSet<Role>().ToList();
                inspector.InspectorRole = _unitOfWork.DbSet<InspectorRole>().Where(x => x.Inspector_Id == id).ToList();
                foreach (var inspectorRole in inspector.InspectorRole)
                {
                    // Sets the back-reference, so going from a link to its user gives this same
                    // instance.
                    inspectorRole.Inspector = inspector;
                    // If no loaded role has the link's Role_Id, the link keeps the Role it already
                    // had.
                    inspectorRole.Role = roles.FirstOrDefault(x => x.Id == inspectorRole.Role_Id) ?? inspectorRole.Role;
                }
            }
            return inspector;
        }

        /// <summary>
        /// Удаляет пользователя по ключу и сохраняет
        /// </summary>
        public void DeleteAndCommit(long id)
        {
            // Uses the base lookup, so no roles are loaded for a record that is about to be
            // deleted.
            DeleteAndCommit(base.GetById(id));
        }
    }
}
