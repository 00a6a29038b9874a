using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к видам физических лиц
    /// </summary>
    public class PhysicalPersonTypeDAO : AbstractDAO<PhysicalPersonType>
    {
        public PhysicalPersonTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Виды, доступные для работы на линии: только индивидуальные предприниматели
        /// </summary>
        public List<PhysicalPersonType> GetOnlyIndividualBusinessmen()
        {
            return _unitOfWork.DbSet<PhysicalPersonType>().Where(e => e.Id == Core.Data.Consts.PhysicalPersonTypeConsts.IP).ToList();
        }
    }
}
