using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к странам
    /// </summary>
    public class CountryDAO : AbstractDAO<Country>
    {
        public CountryDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Страна по цифровому коду (null, если её нет)
        /// </summary>
        public Country GetByCode(int code)
        {
            return _unitOfWork.DbSet<Country>().FirstOrDefault(e => e.CountryCode == code);
        }
    }
}
