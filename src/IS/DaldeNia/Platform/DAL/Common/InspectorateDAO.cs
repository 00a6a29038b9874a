using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к инспекциям
    /// </summary>
    public class InspectorateDAO : AbstractDAO<Inspectorate>
    {
        public InspectorateDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Инспекция главного управления (код 0)
        /// </summary>
        public Inspectorate GetZeroInspectorate()
        {
            return _unitOfWork.DbSet<Inspectorate>().FirstOrDefault(x => x.Code == 0);
        }
    }
}
