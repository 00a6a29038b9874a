using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к маркам машин
    /// </summary>
    public class MarkDAO : AbstractDAO<Mark>
    {
        public MarkDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Марки, выпускаемые заводом
        /// </summary>
        public List<Mark> Get(OriginFactory originFactory)
        {
            return _unitOfWork.DbSet<MarkOriginFactory>().Where(x => x.OriginFactory_Id == originFactory.Id).Select(x => x.Mark).Distinct().ToList();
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
