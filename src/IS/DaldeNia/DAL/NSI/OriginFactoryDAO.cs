using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к заводам-изготовителям
    /// </summary>
    public class OriginFactoryDAO : AbstractDAO<OriginFactory>
    {
        public OriginFactoryDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Действующие заводы-изготовители: при централизованном ведении все, иначе внесённые заданной инспекцией (главному управлению без инспекции - все)
        /// </summary>
        public List<OriginFactory> GetActiveOriginFactory(Inspectorate inspectorate, bool isMain, bool isCentralized)
        {
            var query = _unitOfWork.DbSet<OriginFactory>().Where(x => x.IsActive);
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
