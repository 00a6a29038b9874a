using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к лицам
    /// </summary>
    public class PersonDAO : PersonDAOPlatform, IPersonDAO1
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

        /// <summary>
        /// Свободна ли пара "номер дела - версия" (кроме самой записи id)
        /// </summary>
        public bool ChechPersonNumberAndVersion(long number, int version, long id)
        {
            return !_unitOfWork.DbSet<Person>().Any(e => e.Number == number && e.Version == version && e.Id != id);
        }

        /// <summary>
        /// Фактический адрес лица (null, если лица нет)
        /// </summary>
        public string GetFactualAddres(long id)
        {
            return _unitOfWork.DbSet<Person>().Where(e => e.Id == id).Select(e => e.FactualAdres).FirstOrDefault();
        }

        /// <summary>
        /// Лицо (физическое или юридическое) по ключу, без связанных записей
        /// </summary>
        public Person GetByIdWithoutItems(long id)
        {
            return _unitOfWork.DbSet<Person>().FirstOrDefault(e => e.Id == id);
        }
    }
}
