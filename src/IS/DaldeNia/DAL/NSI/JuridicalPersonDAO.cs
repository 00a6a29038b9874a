using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к юридическим лицам
    /// </summary>
    public class JuridicalPersonDAO : AbstractDAO<JuridicalPerson>
    {
        public JuridicalPersonDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Действующие юридические лица с ИНН и КПП (пустой ИНН - никого)
        /// </summary>
        public List<JuridicalPerson> GetByJuridicalPersonInnKpp(string inn, string kpp)
        {
            if (string.IsNullOrWhiteSpace(inn))
            {
                return new List<JuridicalPerson>();
            }
            return _unitOfWork.DbSet<JuridicalPerson>().Where(e => e.IsActive && e.Inn == inn && e.Kpp == kpp).ToList();
        }

        /// <summary>
        /// Предыдущая версия дела (null, если её нет)
        /// </summary>
        public JuridicalPerson GetBeforeVersion(long number, int version)
        {
            return _unitOfWork.DbSet<JuridicalPerson>().Where(e => e.Number == number && e.Version < version).OrderByDescending(e => e.Version).FirstOrDefault();
        }

        /// <summary>
        /// Предупреждение о действующем лице с тем же наименованием, ИНН или ОГРН (null - совпадений нет)
        /// </summary>
        public string CheckPerson(JuridicalPerson person)
        {
            var same = _unitOfWork.DbSet<JuridicalPerson>().FirstOrDefault(e => e.IsActive && e.Id != person.Id && e.Number != person.Number
                && ((!string.IsNullOrEmpty(person.Name) && e.Name == person.Name) || (!string.IsNullOrEmpty(person.Inn) && e.Inn == person.Inn) || (!string.IsNullOrEmpty(person.Ogrn) && e.Ogrn == person.Ogrn)));
            return same == null ? null : "Юридическое лицо с таким наименованием, ИНН или ОГРН уже есть: номер дела " + same.Number;
        }

        /// <summary>
        /// Делает запись недействующей и сохраняет
        /// </summary>
        public void DeactivatePerson(long id)
        {
            var person = GetById(id);
            if (person != null)
            {
                person.IsActive = false;
                _unitOfWork.SaveChanges();
            }
        }
    }
}
