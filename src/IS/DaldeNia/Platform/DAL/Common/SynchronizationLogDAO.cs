using System;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к журналу обмена
    /// </summary>
    public class SynchronizationLogDAO : AbstractDAO<SynchronizationLog>
    {
        public SynchronizationLogDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Число записей инспекции начиная с даты date (без инспекции - всех)
        /// </summary>
        public int GetCountFromDate(DateTime date, Inspectorate inspectorate)
        {
            return Select(inspectorate).Count(x => x.Date >= date);
        }

        /// <summary>
        /// Удаляет записи инспекции до даты date
        /// </summary>
        public void CleanToDate(DateTime date, Inspectorate inspectorate)
        {
            foreach (var item in Select(inspectorate).Where(x => x.Date < date).ToList())
            {
                _unitOfWork.Remove(item);
            }
            _unitOfWork.SaveChanges();
        }

        private IQueryable<SynchronizationLog> Select(Inspectorate inspectorate)
        {
            var id = inspectorate == null ? (long?)null : inspectorate.Id;
            return _unitOfWork.DbSet<SynchronizationLog>().Where(x => id == null || x.Inspectorate_Id == id);
        }
    }
}
