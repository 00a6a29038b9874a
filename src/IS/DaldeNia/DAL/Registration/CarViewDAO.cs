using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>
    /// Доступ к списку машин
    /// </summary>
    public class CarViewDAO : AbstractDAO<CarView>
    {
        public CarViewDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Машины владельца с номером дела personNumber; archive - снятые с учёта (иначе стоящие на учёте). Остальные параметры не ограничивают выборку
        /// </summary>
        public List<CarView> Get(long personNumber, bool archive, string filter = null, long inspectorateId = -1)
        {
            return _unitOfWork.DbSet<CarView>().Where(e => e.PersonNumber == personNumber && e.IsArchive == archive).ToList();
        }
    }
}
