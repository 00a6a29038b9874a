/*
 * Answers duplicate checks for imported persons against a snapshot of existing person views,
 * loaded once through GetAllLight when the finder is built. Each Find method returns the first
 * match in that in-memory list or null, and returns null at once for blank input. The two
 * IsAlredyExists overloads chain these lookups for physical and juridical persons. Records stored
 * after construction are not seen until a new finder is made.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Common.Parsers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IS.DaldeNia.UI.NSI.PersonImport
{
    public class PersonFinder : IPersonFinder
    {

        IPersonViewDAO _personDAO;
        UnitOfWork _unitOfWork;
        List<PersonView> _allPersons;

        public PersonFinder(IPersonViewDAO personDAO)
        {
            _personDAO = personDAO;
            _allPersons = _personDAO.GetAllLight();
        }

        /// <summary>
        /// Builds its own UnitOfWork and PersonViewDAO instead of taking a DAO from the caller.
        /// </summary>
        public PersonFinder()
        {
            _unitOfWork = new UnitOfWork(false);
            _personDAO = new PersonViewDAO(_unitOfWork);
            _allPersons = _personDAO.GetAllLight();
        }

        public PersonView FindByInn(string inn)
        {
            if (String.IsNullOrWhiteSpace(inn))
            {
                return null;
            }
            return _allPersons.FirstOrDefault(e => e.Inn == inn);
        }

        public PersonView FindByKpp(string kpp)
        {
            if (String.IsNullOrWhiteSpace(kpp))
            {
                return null;
            }
            return _allPersons.FirstOrDefault(e => e.Kpp == kpp);
        }

        public PersonView FindByOgrn(string ogrn)
        {
            if (String.IsNullOrWhiteSpace(ogrn))
            {
                return null;
            }
            return _allPersons.FirstOrDefault(e => e.Ogrn == ogrn);
        }

        /// <summary>
        /// The input is reduced with StringParser.GetNumbers and compared as a suffix of the stored
        /// document with spaces removed, so if the reduced input is "567890" a stored "12 34
        /// 567890" matches through EndsWith.
        /// </summary>
        public PersonView FindByPassport(string passpoetSeriaNumber)
        {
            if (String.IsNullOrWhiteSpace(passpoetSeriaNumber))
            {
                return null;
            }
            passpoetSeriaNumber = StringParser.GetNumbers(passpoetSeriaNumber);
            return _allPersons.FirstOrDefault(e => e.IdentityDocument != null && e.IdentityDocument.Replace(" ", "").EndsWith(passpoetSeriaNumber));
        }

        /// <summary>
        /// Date text that DateHelper.TryParse cannot read gives null. Names compare after ToUpper,
        /// unlike FindByName, which is case-sensitive.
        /// </summary>
        public PersonView FindByNameAndBirthDate(string fullName, string birthDate)
        {
            if (String.IsNullOrWhiteSpace(fullName) || String.IsNullOrWhiteSpace(birthDate))
            {
                return null;
            }
            DateTime? tempBirthDate;
            if (!DateHelper.TryParse(birthDate, out tempBirthDate))
            {
                return null;
            }
            return _allPersons.FirstOrDefault(e => e.BirthDate == tempBirthDate && e.Name.ToUpper() == fullName.ToUpper());
        }

        /// <summary>
        /// TaltatorBeginDate is what PersonProxy.BirthDate returns for an unparsable date, so such
        /// rows are never matched by name and date.
        /// </summary>
        public PersonView FindByNameAndBirthDate(string fullName, DateTime? birthDate)
        {
            if (String.IsNullOrWhiteSpace(fullName) || !birthDate.HasValue || birthDate == DateHelper.TaltatorBeginDate)
            {
                return null;
            }
            return _allPersons.FirstOrDefault(e => e.BirthDate == birthDate && e.Name.ToUpper() == fullName.ToUpper());
        }

        public PersonView FindByName(string name)
        {
            if (String.IsNullOrWhiteSpace(name))
            {
                return null;
            }
            return _allPersons.FirstOrDefault(e => e.Name == name);
        }

        /// <summary>
        /// Checks run in order and stop at the first hit, so one matching INN, OGRNIP, passport
        /// number, or name plus birth date is enough. A blank surname, or the "ОТСУТСТВУЕТ"
        /// placeholder that PersonProxy gives for a missing name, also returns true, so such rows
        /// count as existing.
        /// </summary>
        public bool IsAlredyExists(PhysicalPerson person)
        {
            if (FindByInn(person.Inn) != null)
            {
                return true;
            }
            if (FindByOgrn(person.Ogrnip) != null)
            {
                return true;
            }
            if (FindByPassport(person.IdentityDocumentNumber) != null)
            {
                return true;
            }
            if (FindByNameAndBirthDate(person.Fullname, person.BirthDate) != null)
            {
                return true;
            }
            if (String.IsNullOrWhiteSpace(person.Surname) || person.Surname == "ОТСУТСТВУЕТ")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Any single match on INN, KPP, OGRN or exact name counts as existing. A blank name also
        /// returns true; that check comes last because FindByName returns null for it.
        /// </summary>
        public bool IsAlredyExists(JuridicalPerson person)
        {
            if (FindByInn(person.Inn) != null)
            {
                return true;
            }
            if (FindByKpp(person.Kpp) != null)
            {
                return true;
            }
            if (FindByOgrn(person.Ogrn) != null)
            {
                return true;
            }
            if (FindByName(person.Name) != null)
            {
                return true;
            }
            if (String.IsNullOrWhiteSpace(person.Name))
            {
                return true;
            }
            return false;
        }
    }
}
