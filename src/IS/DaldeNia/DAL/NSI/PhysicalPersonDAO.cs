using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к физическим лицам
    /// </summary>
    public class PhysicalPersonDAO : AbstractDAO<PhysicalPerson>
    {
        public PhysicalPersonDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Действующие физические лица с ИНН inn (пустой ИНН - никого)
        /// </summary>
        public List<PhysicalPerson> GetByPersonInn(string inn)
        {
            if (string.IsNullOrWhiteSpace(inn))
            {
                return new List<PhysicalPerson>();
            }
            return _unitOfWork.DbSet<PhysicalPerson>().Where(e => e.IsActive && e.Inn == inn).ToList();
        }

        /// <summary>
        /// Предыдущая версия дела (null, если её нет)
        /// </summary>
        public PhysicalPerson GetBeforeVersion(long number, int version)
        {
            return _unitOfWork.DbSet<PhysicalPerson>().Where(e => e.Number == number && e.Version < version).OrderByDescending(e => e.Version).FirstOrDefault();
        }

        /// <summary>
        /// Предупреждение о действующем лице с тем же ФИО и датой рождения (null - совпадений нет)
        /// </summary>
        public string CheckPerson(PhysicalPerson person)
        {
            var same = _unitOfWork.DbSet<PhysicalPerson>().FirstOrDefault(e => e.IsActive && e.Id != person.Id && e.Number != person.Number
                && e.Surname == person.Surname && e.Firstname == person.Firstname && e.Middlename == person.Middlename && e.BirthDate == person.BirthDate);
            return same == null || string.IsNullOrWhiteSpace(person.Surname) ? null : "Лицо с такими ФИО и датой рождения уже есть: номер дела " + same.Number;
        }

        /// <summary>
        /// Делает запись недействующей и сохраняет; withCommit = false - без сохранения
        /// </summary>
        public void DeactivatePerson(long id, bool withCommit = true)
        {
            var person = GetById(id);
            if (person == null)
            {
                return;
            }
            person.IsActive = false;
            if (withCommit)
            {
                _unitOfWork.SaveChanges();
            }
        }
    }
}
