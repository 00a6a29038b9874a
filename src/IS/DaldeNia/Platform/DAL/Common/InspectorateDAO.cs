using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Инспекции
    /// </summary>
    public class InspectorateDAO : AbstractDAO<Inspectorate>
    {
        public InspectorateDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Инспекции без главной (код 0)
        /// </summary>
        public List<Inspectorate> GetAllWithoutZeroInspectorate()
        {
            return _unitOfWork.DbSet<Inspectorate>().Where(x => x.Code != 0).ToList();
        }
    }
}
