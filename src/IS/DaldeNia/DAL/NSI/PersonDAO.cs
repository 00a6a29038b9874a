using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к лицам
    /// </summary>
    public class PersonDAO : AbstractDAO<Person>, IPersonDAO1
    {
        public PersonDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Наибольший номер дела (0, если лиц нет)
        /// </summary>
        public long? GetMaxNumber()
        {
            return _unitOfWork.DbSet<Person>().Max(e => e.Number) ?? 0;
        }
    }
}
