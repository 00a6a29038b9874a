using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к регионам
    /// </summary>
    public class RegionDAO : AbstractDAO<Region>
    {
        public RegionDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Регион по коду
        /// </summary>
        public Region Get(int code)
        {
            return _unitOfWork.DbSet<Region>().FirstOrDefault(e => e.Code == code);
        }

        /// <summary>
        /// Регион по наименованию без учёта регистра
        /// </summary>
        public Region GetByName(string name)
        {
            return _unitOfWork.DbSet<Region>().ToList().FirstOrDefault(e => string.Equals(e.Name, name, System.StringComparison.OrdinalIgnoreCase));
        }
    }
}
