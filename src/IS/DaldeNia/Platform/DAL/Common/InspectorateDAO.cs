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
        /// Инспекция с кодом 0 (главное управление), при заданном регионе - этого региона
        /// </summary>
        public Inspectorate GetZeroInspectorate(Region region = null)
        {
            return _unitOfWork.DbSet<Inspectorate>().FirstOrDefault(x => x.Code == 0 && (region == null || x.Region_Id == region.Id));
        }
    }
}
