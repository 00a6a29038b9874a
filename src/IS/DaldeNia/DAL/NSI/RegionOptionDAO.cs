using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к областным настройкам
    /// </summary>
    public class RegionOptionDAO : AbstractDAO<RegionOption>
    {
        public RegionOptionDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Опция региона текущего пользователя по номеру (null, если её нет)
        /// </summary>
        public RegionOption Get(long code)
        {
            var regionId = Current.Region == null ? (long?)null : Current.Region.Id;
            return _unitOfWork.DbSet<RegionOption>().FirstOrDefault(e => e.Code == code && e.Region_Id == regionId);
        }
    }
}
