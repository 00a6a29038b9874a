using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Доступ к региональным параметрам веб-сервисов
    /// </summary>
    public class RegionOptionWebDAO : AbstractDAO<RegionOptionWeb>
    {
        public RegionOptionWebDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Параметр включён (значение "1"); отсутствующий параметр выключен
        /// </summary>
        public bool GetBool(long id)
        {
            var option = _unitOfWork.DbSet<RegionOptionWeb>().FirstOrDefault(x => x.Id == id);
            return option != null && option.ValueData == "1";
        }
    }
}
