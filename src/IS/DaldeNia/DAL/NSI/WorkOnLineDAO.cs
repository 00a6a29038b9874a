using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к записям раздела "Работа на линии"
    /// </summary>
    public class WorkOnLineDAO : AbstractDAO<WorkOnLine>
    {
        public WorkOnLineDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Связано ли лицо с записью раздела
        /// </summary>
        public bool CheckHasPersonRelation(long personId)
        {
            return _unitOfWork.DbSet<WorkOnLine>().Any(e => e.Person_Id == personId);
        }
    }
}
