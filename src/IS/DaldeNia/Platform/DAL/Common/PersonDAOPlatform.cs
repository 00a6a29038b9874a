using System.Linq;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к лицам: выдача номеров дел
    /// </summary>
    public class PersonDAOPlatform : AbstractDAO<Person>
    {
        public PersonDAOPlatform(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Следующий свободный номер дела
        /// </summary>
        public long? GetPersonNumber()
        {
            return (_unitOfWork.DbSet<Person>().Max(e => e.Number) ?? 0) + 1;
        }

        /// <summary>
        /// Присваивает лицу следующий свободный номер дела и сохраняет изменения
        /// </summary>
        public void SaveWithNumber(Person person)
        {
            person.Number = GetPersonNumber();
            _unitOfWork.SaveChanges();
        }
    }
}
