using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к моделям двигателей
    /// </summary>
    public class EngineModelDAO : AbstractDAO<EngineModel>
    {
        public EngineModelDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Действующие модели двигателей: при централизованном ведении все, иначе внесённые заданной инспекцией (главному управлению без инспекции - все)
        /// </summary>
        public List<EngineModel> GetActive(Inspectorate inspectorate, bool isMain, bool isCentralized)
        {
            var query = _unitOfWork.DbSet<EngineModel>().Where(x => x.IsActive);
            if (!isCentralized && (inspectorate != null || !isMain))
            {
                long? inspectorateId = inspectorate == null ? (long?)null : inspectorate.Id;
                query = query.Where(x => x.Inspectorate_Id == inspectorateId);
            }
            return query.OrderBy(x => x.Name).ToList();
        }

        /// <summary>
        /// Снимает запись с действия и сохраняет
        /// </summary>
        public void DeactivateAndCommit(long id)
        {
            GetById(id).IsActive = false;
            _unitOfWork.SaveChanges();
        }
    }
}
