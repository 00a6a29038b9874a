using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к списку лиц: представление над физическими и юридическими лицами
    /// </summary>
    public class PersonViewDAO : AbstractDAO<PersonView>, IPersonViewDAO
    {
        public PersonViewDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Все лица (краткие сведения)
        /// </summary>
        public List<PersonView> GetAllLight()
        {
            return _unitOfWork.DbSet<Person>().ToList().Select(ToView).ToList();
        }

        private static PersonView ToView(Person person)
        {
            var physical = person as PhysicalPerson;
            var juridical = person as JuridicalPerson;
            return new PersonView
            {
                Id = person.Id,
                Name = person.Name,
                Inn = person.Inn,
                Kpp = juridical != null ? juridical.Kpp : null,
                Ogrn = juridical != null ? juridical.Ogrn : physical.Ogrnip,
                IdentityDocument = physical != null ? physical.IdentityDocumentNumber : null,
                BirthDate = physical != null ? physical.BirthDate : null
            };
        }
    }
}
