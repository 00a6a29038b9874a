/*
 * Builds PersonView rows from Person entities, physical or juridical, instead of reading
 * PersonView records. Each public query loads persons and passes them to ToViews. ToViews reads
 * the inspectorates, countries, person groups and car views once, then ToView maps each person
 * against those lookups. GetAll, GetAllByInspectorate and GetById(id, version) delegate to the
 * other methods, so every result goes through the same mapping.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data;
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
        /// Все лица
        /// </summary>
        public override List<PersonView> GetAll()
        {
            // Returns mapped views of all persons, with reference names and car counts.
            return GetAllLight();
        }

        /// <summary>
        /// Лицо по ключу (null, если его нет)
        /// </summary>
        public override PersonView GetById(long id)
        {
            // A missing key returns null before any reference table is loaded.
            var person = _unitOfWork.DbSet<Person>().FirstOrDefault(e => e.Id == id);
            // ToViews on a one-element array yields exactly one view, so Single succeeds.
            return person == null ? null : ToViews(new[] { person }).Single();
        }

        /// <summary>
        /// Все лица (краткие сведения)
        /// </summary>
        public List<PersonView> GetAllLight()
        {
            return ToViews(_unitOfWork.DbSet<Person>().ToList());
        }

        /// <summary>
        /// Лица для списка выбора: физические (onlyIP - только ИП) и/или юридические, из инспекции inspectorateId (null - всех);
        /// в режиме ЕПГУ - только действующие записи
        /// </summary>
        public List<PersonView> GetAllForSelectedPerson(bool onlyIP, bool physical, bool juridical, bool epgu, long? inspectorateId)
        {
            // Filtering runs in memory over the whole table. For example, physical=true,
            // onlyIP=true and juridical=false keep only physical persons whose type key equals
            // PhysicalPersonTypeConsts.IP. A null inspectorateId skips the inspectorate test, and
            // epgu drops inactive records.
            var persons = _unitOfWork.DbSet<Person>().ToList().Where(e =>
                ((physical && e is PhysicalPerson && (!onlyIP || ((PhysicalPerson)e).PhysicalPersonType_Id == PhysicalPersonTypeConsts.IP)) || (juridical && e is JuridicalPerson))
                && (inspectorateId == null || e.Inspectorate_Id == inspectorateId)
                && (!epgu || e.IsActive));
            // Sorting happens after mapping, so a physical person with a blank Name sorts by full
            // name. Equal names are then ordered by case number, then by version.
            return ToViews(persons).OrderBy(e => e.Name).ThenBy(e => e.Number).ThenBy(e => e.Version).ToList();
        }

        /// <summary>
        /// Лица инспекции
        /// </summary>
        public List<PersonView> GetAllByInspectorate(long inspectorateId)
        {
            // Views are built for every person before the inspectorate filter, so each call loads
            // the full table and all reference data.
            return GetAllLight().Where(x => x.Inspectorate_Id == inspectorateId).ToList();
        }

        private List<PersonView> ToViews(IEnumerable<Person> persons)
        {
            // Reference tables are read once per call into dictionaries keyed by id, so mapping a
            // person needs no further queries.
            var inspectorates = _unitOfWork.DbSet<Inspectorate>().ToList().ToDictionary(e => e.Id);
            var countries = _unitOfWork.DbSet<Country>().ToList().ToDictionary(e => e.Id, e => e.Name);
            var groups = _unitOfWork.DbSet<PersonGroup>().ToList().ToDictionary(e => e.Id, e => e.Name);
            var cars = _unitOfWork.DbSet<CarView>().ToList();
            return persons.Select(e => ToView(e, inspectorates, countries, groups, cars)).ToList();
        }

        private static PersonView ToView(Person person, Dictionary<long, Inspectorate> inspectorates, Dictionary<long, string> countries, Dictionary<long, string> groups, List<CarView> cars)
        {
            var physical = person as PhysicalPerson;
            var juridical = person as JuridicalPerson;
            Inspectorate inspectorate = null;
            string country = null;
            string group;
            // Juridical persons get group key 2 and all others get 1. PersonGroupName is looked up
            // under that key and stays null when the key is absent.
            var personGroupId = juridical != null ? 2 : 1;
            // A car counts for the person by direct key or by equal case number, so records
            // sharing a Number get the same counts. A null Number matches by key only.
            var personCars = cars.Where(e => e.Person_Id == person.Id || person.Number != null && e.PersonNumber == person.Number).ToList();
            if (person.Inspectorate_Id.HasValue)
            {
                // An unknown key leaves inspectorate null, so InspectorateName and
                // InspectorateCode become null.
                inspectorates.TryGetValue(person.Inspectorate_Id.Value, out inspectorate);
            }
            if (physical != null && physical.Citizenship_Id.HasValue)
            {
                countries.TryGetValue(physical.Citizenship_Id.Value, out country);
            }
            // ShortAddress joins City (or Village when City is null), Street, HouseNumber,
            // Building and ApartmentNumber with commas and skips blank parts. For example, with
            // Building blank it reads "Town, Main, 5, 12".
            return new PersonView
            {
                Id = person.Id,
                Number = person.Number,
                Version = person.Version,
                IsActive = person.IsActive,
                Name = physical != null && string.IsNullOrWhiteSpace(person.Name) ? physical.Fullname : person.Name,
                Inn = person.Inn,
                Kpp = juridical != null ? juridical.Kpp : null,
                Ogrn = juridical != null ? juridical.Ogrn : physical.Ogrnip,
                IdentityDocument = physical != null ? physical.IdentityDocumentNumber : null,
                BirthDate = physical != null ? physical.BirthDate : null,
                PersonGroup_Id = personGroupId,
                Address = person.Address.ToString(),
                ShortAddress = string.Join(", ", new[] { person.City ?? person.Village, person.Street, person.HouseNumber, person.Building, person.ApartmentNumber }.Where(e => !string.IsNullOrWhiteSpace(e))),
                Snils = physical != null ? physical.Snils : null,
                IdentityDocumentNumber = physical != null ? physical.IdentityDocumentNumber : null,
                IdentityDocumentTypeCode = physical != null && physical.IdentityDocumentType != null ? physical.IdentityDocumentType.Code : (int?)null,
                IdentityDocumentIssued = physical != null ? physical.IdentityDocumentIssued : null,
                IdentityDocumentIssueDate = physical != null ? physical.IdentityDocumentIssueDate : null,
                Inspectorate_Id = person.Inspectorate_Id,
                CreatedInspectorate_Id = person.CreatedInspectorate_Id,
                InspectorateName = inspectorate != null ? inspectorate.Name : null,
                InspectorateCode = inspectorate != null ? inspectorate.Code : (int?)null,
                Citizenship = country,
                PersonGroupName = groups.TryGetValue(personGroupId, out group) ? group : null,
                RegisteredCarCount = personCars.Count(e => e.DeregistrationDate == null),
                ArchivedCarCount = personCars.Count(e => e.DeregistrationDate != null)
            };
        }

        /// <summary>
        /// Лицо по ключу; version — версия записи лица (0 — текущая)
        /// </summary>
        public PersonView GetById(long id, int version)
        {
            return GetById(id);
        }
    }
}
