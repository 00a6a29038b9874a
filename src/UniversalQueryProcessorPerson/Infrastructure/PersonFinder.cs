/*
 * Matches rows read from a spreadsheet against an in-memory list of person records. For each row
 * it tries INN, then KPP, then OGRN, then passport, then name (with or without birth date), and
 * stops at the first key that yields a match. The constructor stores both lists and the search
 * options. GetFindlyPersons returns copies of the matched records, each tagged with the row's
 * QeryNumber, and GetNotFindlyPersons returns the rows that no key matched. When the
 * generate-for-all flag is set, every candidate is also checked through CarViewDAO, and candidates
 * with a car count of zero are dropped as if they had not matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson.Infrastructure
{
    /// <summary>
    /// A record can exist in several versions that share a Number. Each search keeps only the entry
    /// with the highest Version, so the returned record is the latest state of that person.
    /// </summary>
    public class PersonFinder
    { 
        /// <summary>
        /// список всех лиц
        /// </summary>
        private List<PersonView> _allPerson = null;
        /// <summary>
        /// список лиц из Excel
        /// </summary>
        private List<PersonFromExcel> _allPersonFromExcel = null;
        /// <summary>
        /// необходимо ли искать по ФИО и ДР
        /// </summary>
        private bool _isFindByBirthdate = true;
        /// <summary>
        /// Генерировать файл для всех физики/юрлица
        /// </summary>
        private bool _isGenerateFileForAllPersons = false;
        /// <summary>
        /// дата на которую провещяется проверка
        /// </summary>
        private DateTime? _endDate = null;
        /// <summary>
        /// учитывать только не снятых с учета ТС
        /// </summary>
        private bool _onlyNotArchiveCars = false;
        /// <summary>
        /// Passed to every Find method. When it is null, the car-count query falls back to
        /// Current.Inspectorate.
        /// </summary>
        private Inspectorate _inspectorate;

        /// <param name="allPerson">список всех лиц</param>
        /// <param name="allPersonFromExcel">список лиц из Excel</param>
        /// <param name="isFindByBirthdate">необходимо ли искать по ФИО и ДР</param>
        /// <param name="isGenerateFileForAllPersons">Генерировать файл для всех физики/юрлица</param>
        /// <param name="endDate">дата на которую провещяется проверка</param>
        /// <param name="isOnlyNotArchiveCars">учитывать только не снятых с учета ТС</param>
        public PersonFinder
            (
            List<PersonView> allPerson,
            List<PersonFromExcel> allPersonFromExcel, 
            bool isFindByBirthdate, 
            bool isGenerateFileForAllPersons,
            DateTime? endDate, 
            bool isOnlyNotArchiveCars,
            Inspectorate inspectorate
            )
        {
            // The lists are stored as given, without copying or validation. A null list is
            // detected only when a public method calls CheckOnNullPersonsList.
            _allPerson = allPerson;
            _allPersonFromExcel = allPersonFromExcel;
            _isFindByBirthdate = isFindByBirthdate;
            _endDate = endDate;
            _onlyNotArchiveCars = isOnlyNotArchiveCars;
            _isGenerateFileForAllPersons = isGenerateFileForAllPersons;
            _inspectorate = inspectorate;
        }
        /// <summary>
        /// Получить список найденных лиц по выбранным параметрам поиска
        /// </summary>
        public List<PersonView> GetFindlyPersons()
        {
            // Throws before any search runs if either list is null.
            CheckOnNullPersonsList();
            List<PersonView> result = new List<PersonView>();

            // Each row adds zero or more records in row order. Nothing removes duplicates, so two
            // rows that match the same person each add their own copy.
            foreach (var pers in _allPersonFromExcel)
            {
                // FindByInn returns null only when the row has no INN. With any INN filled in it
                // returns a list, possibly empty. Only a non-empty list reaches the continue below,
                // which then skips KPP, OGRN, passport and name for that row.
                List<PersonView> finded = FindByInn(pers, _inspectorate);//посик по ИНН
                if (finded != null && finded.Count > 0)
                {
                    foreach (var findedPerson in finded)
                    {
                        result.Add(findedPerson);
                    }
                    continue;
                }
                // KPP, OGRN and passport each return at most one record. They are reached only
                // when the INN search returned null or an empty list, which includes an INN match
                // whose candidates were all dropped for having no cars.
                PersonView findedKpp = FindByKpp(pers, _inspectorate);//посик по КПП
                if (findedKpp != null)
                {
                    result.Add(findedKpp);
                    continue;
                }                
                PersonView findedOgrn = FindByOgrn(pers, _inspectorate);//посик по ОГРН
                if (findedOgrn != null)
                {
                    result.Add(findedOgrn);
                    continue;
                }
               
                // With the car filter on, a null here can also mean the passport matched but the
                // person has no cars, so the row still falls through to the name search.
                PersonView findedPassport = FindByPassport(pers, _inspectorate);
                if (findedPassport != null)
                {
                    result.Add(findedPassport);
                    continue;
                }
               
                // The last fallback. An empty list means the row adds nothing to the result.
                List<PersonView> findedPersNDate = FindByNameAndBirthDate(pers, _isFindByBirthdate, _inspectorate);
                if (findedPersNDate != null)
                {
                    foreach (var findedPerson in findedPersNDate)
                    {
                        result.Add(findedPerson);
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Поиск лица по ФИО И ДР
        /// </summary>
        private List<PersonView> FindByNameAndBirthDate(PersonFromExcel persExcel, bool isFindByBirthdate, Inspectorate inspectorate = null)
        {
            // Null means the row was not searchable by name, while an empty list means it was
            // searched and nothing qualified. Both callers treat the two the same way.
            if (persExcel == null)
            {
                return null;
            }
            if (String.IsNullOrWhiteSpace(persExcel.Name))
            {
                return null;
            }
            // Grouping by Number, taking the first entry of each group and selecting its Number
            // gives the distinct Numbers of all matching entries.
            List<long?> personsNumbers = new List<long?>();

            // There are three modes. With the flag set and a birth date present, both name and
            // birth date must match. With the flag set but no birth date, only non-physical
            // records are matched, by name. With the flag cleared, any record is matched by name
            // alone. Names are compared case-insensitively through ToUpper, with no trimming.
            if (isFindByBirthdate)
            {
                if (persExcel.BirthDate.HasValue)
                {
                    // For example, entries Number 5 v1 and Number 5 v2, both "IVANOV" born on the
                    // same day, give the single Number 5.
                    personsNumbers = (from e in _allPerson
                                     where e.BirthDate == persExcel.BirthDate && e.Name != null && e.Name.ToUpper() == persExcel.Name.ToUpper()
                                     group e by e.Number into x
                                     select x.First()
                                     ).Select(x => x.Number).ToList();
                }
                else
                {
                    // With the flag set, a physical person in a row without a birth date cannot
                    // match here.
                    personsNumbers = (from e in _allPerson
                                      where !e.IsPhysical && e.Name != null && e.Name.ToUpper() == persExcel.Name.ToUpper()
                                      group e by e.Number into x
                                      select x.First()
                                     ).Select(x => x.Number).ToList();
                }
            }
            else
            {
                personsNumbers = (from e in _allPerson
                                  where e.Name != null && e.Name.ToUpper() == persExcel.Name.ToUpper()
                                  group e by e.Number into x
                                  select x.First()
                                     ).Select(x => x.Number).ToList();
            }
            // лица версионные есть
            List<PersonView> persons = new List<PersonView>();
            // The latest version is picked from all entries of that Number, not only from those
            // that matched the name. If Number 7 has v1 named "A" and v2 named "B", a row named
            // "A" returns the v2 record named "B".
            foreach (var item in personsNumbers)
            {
                // OrderBy followed by LastOrDefault yields the highest Version. Because OrderBy
                // keeps list order for equal keys, ties resolve to the entry that comes last in
                // _allPerson.
                var find = (from e in _allPerson
                            where e.Number == item // ищем по номеру
                            orderby e.Version
                            select e).LastOrDefault();
                if (find != null)
                {
                    // The clone receives this row's QeryNumber, so the shared record, which other
                    // rows may also match, keeps its own value.
                    PersonView person = (PersonView)find.Clone();
                    person.QeryNumber = persExcel.QeryNumber;
                    int countCars = 0;
                    if (_isGenerateFileForAllPersons)
                    {                        
                        // A separate UnitOfWork is opened and disposed for each candidate, so the
                        // database is queried once per matched Number.
                        using (UnitOfWork uow = new UnitOfWork(false))
                        {
                            CarViewDAO cwDao = new CarViewDAO(uow);
                            // Requires person.Number to have a value. The end date and the
                            // not-archived flag are passed on to the DAO, which decides which cars
                            // are counted. The count is the size of the returned list.
                            countCars = cwDao.GetByPersonNumber( inspectorate == null?Current.Inspectorate:inspectorate, person.Number.Value, _endDate, _onlyNotArchiveCars).Count;
                        }
                        if (countCars > 0 )
                        {
                            // если это искомое лицо, то добавляем его в результирующий список
                            persons.Add(person);
                        }                        
                    }
                    else
                    {
                        // если это искомое лицо, то добавляем его в результирующий список
                        persons.Add(person);
                    }
                }
            }
           // Empty when no Number matched or, with the car filter on, when no candidate has any
           // car.
           return persons;
        }

        /// <summary>
        /// Поиск по паспорту
        /// </summary>
        private PersonView FindByPassport(PersonFromExcel persExcel, Inspectorate inspectorate = null)
        {
            if (persExcel == null)
            {
                return null;
            }
            if (String.IsNullOrWhiteSpace(persExcel.PasportSerNum))
            {
                return null;
            }
            // тип парспорта в справочнике
            int? passportSSSR = 1;
            int? passportRF = 21;

            // Spaces are removed on both sides, so "45 01 123456" matches "4501123456". Like the
            // INN and name searches, the highest Version is taken.
            var personVer = (from e in _allPerson
                             where
                             (e.IdentityDocumentTypeCode == passportRF || e.IdentityDocumentTypeCode == passportSSSR)
                             && e.IdentityDocumentNumber != null && e.IdentityDocumentNumber.Replace(" ", "") == persExcel.PasportSerNum.Replace(" ", "")
                             orderby e.Version descending
                             select e).FirstOrDefault();
            // Only one record is returned, the highest Version among all matching entries, even if
            // the matches belong to different Numbers.
            if (personVer != null)
            {
                PersonView person = (PersonView)personVer.Clone();
                person.QeryNumber = persExcel.QeryNumber;
                int countCars = 0;
                // With the car filter on, returning null here makes the caller move on to the next
                // search key, exactly as if nothing had matched.
                if (_isGenerateFileForAllPersons)
                {
                    using (UnitOfWork uow = new UnitOfWork(false))
                    {
                        CarViewDAO cwDao = new CarViewDAO(uow);
                        countCars = cwDao.GetByPersonNumber(inspectorate == null ? Current.Inspectorate : inspectorate, person.Number.Value, _endDate, _onlyNotArchiveCars).Count;
                    }
                    if (countCars > 0)
                    {
                        return person;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return person;
                }
            }
            // personVer is null at this point, so null is returned.
            return personVer;           
        }
        /// <summary>
        /// Поиск по ОГРН
        /// </summary>
        private PersonView FindByOgrn(PersonFromExcel persExcel, Inspectorate inspectorate = null)
        {
            if (persExcel == null)
            {
                return null;
            }
            // A row without an OGRN is skipped here, and the caller moves on to the passport
            // search.
            if (String.IsNullOrWhiteSpace(persExcel.Ogrn))
            {
                return null;
            }
            // The OGRN comparison is exact and case-sensitive. The highest Version wins.
            var personVer = (from e in _allPerson
                          where
                          e.Ogrn == persExcel.Ogrn
                          orderby e.Version descending
                          select e).FirstOrDefault();
            // The clone-and-count steps are the same as in FindByPassport. One record, or null
            // when the car filter drops it.
            if (personVer != null)
            {
                PersonView person = (PersonView)personVer.Clone();
                person.QeryNumber = persExcel.QeryNumber;
                int countCars = 0;
                if (_isGenerateFileForAllPersons)
                {
                    using (UnitOfWork uow = new UnitOfWork(false))
                    {
                        CarViewDAO cwDao = new CarViewDAO(uow);
                        countCars = cwDao.GetByPersonNumber(inspectorate == null ? Current.Inspectorate : inspectorate, person.Number.Value, _endDate, _onlyNotArchiveCars).Count;
                    }
                    if (countCars > 0)
                    {
                        return person;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return person;
                }
            }
            return personVer;
        }
        /// <summary>
        ///  Поиск по КПП
        /// </summary>
        private PersonView FindByKpp(PersonFromExcel persExcel, Inspectorate inspectorate = null)
        {
            if (persExcel == null)
            {
                return null;
            }
            // A row without a KPP is skipped here, and the caller tries OGRN next.
            if (String.IsNullOrWhiteSpace(persExcel.Kpp))
            {
                return null;
            }
            // The KPP comparison is exact. The highest Version of the matching entries is
            // returned.
            var personVer = (from e in _allPerson
                             where
                             e.Kpp == persExcel.Kpp
                             orderby e.Version descending
                             select e).FirstOrDefault();
            if (personVer != null)
            {
                PersonView person = (PersonView)personVer.Clone();
                person.QeryNumber = persExcel.QeryNumber;
                int countCars = 0;
                // With the car filter on, a KPP match whose person has no cars returns null, and
                // the row then continues to the OGRN search.
                if (_isGenerateFileForAllPersons)
                {
                    using (UnitOfWork uow = new UnitOfWork(false))
                    {
                        CarViewDAO cwDao = new CarViewDAO(uow);
                        countCars = cwDao.GetByPersonNumber(inspectorate == null ? Current.Inspectorate : inspectorate, person.Number.Value, _endDate, _onlyNotArchiveCars).Count;
                    }
                    if (countCars > 0)
                    {
                        return person;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return person;
                }
            }
            return personVer;            
        }
        /// <summary>
        /// Поиск лица по ИНН
        /// </summary>
        private List<PersonView> FindByInn(PersonFromExcel persExcel, Inspectorate inspectorate = null)
        {
            if (persExcel == null)
            {
                return null;
            }
            if (String.IsNullOrWhiteSpace(persExcel.Inn))
            {
                return null;
            }
            // Every grouped entry already has an INN equal to the row's non-blank INN, so the
            // First predicate is satisfied by every entry. The query yields the distinct Numbers
            // carrying that INN.
            var personVer = (from e in _allPerson
                             where
                             e.Inn == persExcel.Inn
                             group e by e.Number into x
                             select x.First(y => !String.IsNullOrWhiteSpace(y.Inn))
                             ).Select(x => x.Number).ToList();
            List<PersonView> persons = new List<PersonView>();
            foreach (var item in personVer)
            {
                // Unlike the name search, the latest version is taken only among entries of this
                // Number that still carry the same INN. A later version with a changed INN is not
                // returned.
                var find = (from e in _allPerson
                            where e.Number == item && e.Inn == persExcel.Inn //поиск по номеру
                            orderby e.Version
                            select e).LastOrDefault();
                if (find != null)
                {
                    find.QeryNumber = persExcel.QeryNumber;
                }
                if (find != null)
                {
                    PersonView person = (PersonView)find.Clone();
                    person.QeryNumber = persExcel.QeryNumber;
                    int countCars = 0;
                    // The same car-count rule as in the name search. A Number with no cars is left
                    // out of the list rather than failing the whole search.
                    if (_isGenerateFileForAllPersons)
                    {                       
                        using (UnitOfWork uow = new UnitOfWork(false))
                        {
                            CarViewDAO cwDao = new CarViewDAO(uow);
                            countCars = cwDao.GetByPersonNumber(inspectorate == null ? Current.Inspectorate : inspectorate, person.Number.Value, _endDate, _onlyNotArchiveCars).Count;
                        }
                        if (countCars > 0)
                        {
                            // если это искомое лицо, то добавляем его в результирующий список
                            persons.Add(person);
                        }
                    }
                    else
                    {
                        // если это искомое лицо, то добавляем его в результирующий список
                        persons.Add(person);
                    }
                }
            }
            // Empty when the INN matched nothing or when every matching Number was dropped for
            // having no cars.
            return persons;
        }
        /// <summary>
        /// Получение не найденных ДШЛ
        /// </summary>
        public List<PersonFromExcel> GetNotFindlyPersons()
        {
            // Runs the whole search chain again, including the car-count queries. Calling both
            // public methods therefore queries the database twice for each candidate.
            CheckOnNullPersonsList();
            List<PersonFromExcel> notFindedPersons = new List<PersonFromExcel>();
            foreach (var pers in _allPersonFromExcel)
            {
                List<PersonView> finded = new List<PersonView>();
                // поиск по ИНН
                finded = FindByInn(pers, _inspectorate);                
                // The INN search counts as a miss both when the row has no INN (null) and when no
                // record qualified (empty list).
                if (finded == null || (finded != null && finded.Count == 0))
                {
                    // поиск по другим параметрам
                    if (FindByKpp(pers, _inspectorate) == null && FindByOgrn(pers, _inspectorate) == null && FindByPassport(pers, _inspectorate) == null)
                    {
                        // если не найдено ни чего по ИНН, КПП, ОПГН и паспорту
                        // поиск по ФИО И ДР(возможно)
                        List<PersonView> findedPersonsFIO = FindByNameAndBirthDate(pers, _isFindByBirthdate, _inspectorate);
                        if (findedPersonsFIO == null || (findedPersonsFIO != null && findedPersonsFIO.Count == 0))
                        {
                            // добавляем в список не найденных
                            notFindedPersons.Add(pers);
                        }
                    }
                }
            }
            return notFindedPersons;
        }
        /// <summary>
        /// Throws a plain Exception. The spreadsheet list is checked first, so when both lists are
        /// null, its message is the one reported.
        /// </summary>
        private void CheckOnNullPersonsList()
        {
            if (_allPersonFromExcel == null)
            {
                throw new Exception("Список лиц из EXCEL не может быть NULL");
            }
            if (_allPerson == null)
            {
                throw new Exception("Список лиц из базы данных не может быть NULL");
            }
        }
    }
}
