/*
 * Projects every user into a flat view that carries the inspectorate name, joined in memory.
 * GetById and Get both build the whole list and then pick from it, so each call reads every user
 * and inspectorate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к списку пользователей
    /// </summary>
    public class InspectorViewDAO : AbstractDAO<InspectorView>
    {
        public InspectorViewDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Все пользователи (представление над пользователями и инспекциями)
        /// </summary>
        public override List<InspectorView> GetAll()
        {
            var inspectorates = _unitOfWork.DbSet<Inspectorate>().ToList();
            // ToList before Select makes the projection and the name lookup run in memory. A user
            // with no matching or null Inspectorate_Id gets a null InspectorateName.
            return _unitOfWork.DbSet<Inspector>().ToList().Select(x => new InspectorView
            {
                Id = x.Id,
                Login = x.Login,
                Name = x.Name,
                IsAdministrator = x.IsAdministrator,
                Inspectorate_Id = x.Inspectorate_Id,
                InspectorateName = inspectorates.Where(i => i.Id == x.Inspectorate_Id).Select(i => i.Name).FirstOrDefault()
            }).ToList();
        }

        /// <summary>
        /// Пользователь по ключу
        /// </summary>
        public override InspectorView GetById(long id)
        {
            // Returns null when no user has this key.
            return GetAll().FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Пользователи одной инспекции
        /// </summary>
        public List<InspectorView> Get(long inspectorateId)
        {
            // Users whose Inspectorate_Id is null never match.
            return GetAll().Where(x => x.Inspectorate_Id == inspectorateId).ToList();
        }
    }
}
