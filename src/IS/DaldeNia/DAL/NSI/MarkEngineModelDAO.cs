using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к двигателям марок
    /// </summary>
    public class MarkEngineModelDAO : AbstractDAO<MarkEngineModel>
    {
        public MarkEngineModelDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Двигатели марки
        /// </summary>
        public List<MarkEngineModel> Get(Mark mark)
        {
            return _unitOfWork.DbSet<MarkEngineModel>().Where(x => x.Mark_Id == mark.Id).ToList();
        }

        /// <summary>
        /// Делает двигатель двигателем марки по умолчанию (остальные снимаются)
        /// </summary>
        public void SetDefault(MarkEngineModel markEngineModel, Mark mark)
        {
            foreach (var item in Get(mark))
            {
                item.IsDefault = item.Id == markEngineModel.Id;
            }
        }
    }
}
