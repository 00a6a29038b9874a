/*
 * Turns imported rows whose Group is not juridical into new PhysicalPerson records.
 * CreatePersonsList copies and upper-cases the row fields, fills fixed lookup ids and consecutive
 * Numbers from the inherited GetMaxNumber. It then derives Name and PhysicalPersonType_Id from
 * PhysGroup through the two private helpers. Records are only built and returned, not saved.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.NSI.PersonImport.PersonCreaterFolder;
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.UI.NSI.PersonImport
{
    public class PhysicalPersonCreater : PersonCreater
    {
        List<PersonProxy> _persProxyList;

        public PhysicalPersonCreater(List<PersonProxy> persProxyList)
        {
            _persProxyList = persProxyList;
        }

        public PhysicalPersonCreater(List<PersonProxy> persProxyList, DAL.NSI.IPersonDAO1 personDAO)
            : base(personDAO)
        {
            _persProxyList = persProxyList;
        }
        
        public List<PhysicalPerson> CreatePersonsList(long? region_Id = null, long? inspectorate_Id = null)
        {
            // Hard-coded ids applied to every record, for citizenship, activity type and identity
            // document type.
            int citizenshipRF_Id = 154;
            int obwayOfActivity_Id = 3;
            int identityDocumentType_Id = 6;

            // PersonProxy.Group returns only "ЮР" or "ФИЗ", so this takes every row that
            // JuridicalPersonCreater skips.
            var persPersons = _persProxyList.Where(e => e.Group.ToUpper() == "ФИЗ");
            List<PhysicalPerson> list = new List<PhysicalPerson>();
            // The number is read once before the loop and advanced per record, so records built in
            // one call get consecutive Numbers.
            var maxNum = GetMaxNumber();
            foreach (var item in persPersons)
            {
                // Name parts come from the proxy, so Surname is "ОТСУТСТВУЕТ" when the row has no
                // name, which PersonFinder.IsAlredyExists later treats as existing; a missing
                // middle name becomes "". Passport number and OGRNIP keep only what
                // StringParser.GetNumbers returns. A null region or inspectorate falls back to
                // Platform.DAL.Common.Current.
                PhysicalPerson person = new PhysicalPerson
                {
                    Inn = item.Inn,
                    PhoneNumber = item.Phone,
                    Fax = item.Fax,
                    Email = !String.IsNullOrEmpty(item.Mail) ? item.Mail.ToUpperInvariant() : "",
                    FactualAdres = !String.IsNullOrEmpty(item.FactualAddress) ? item.FactualAddress.ToUpperInvariant() : "",
                    Address = new Platform.Core.Data.Address
                    {
                        City = !String.IsNullOrEmpty(item.Address) ? item.Address.ToUpperInvariant() : ""
                    },
                    BirthDate = item.BirthDate,
                    Birthplace = !String.IsNullOrEmpty(item.BirthPlace) ? item.BirthPlace.ToUpperInvariant() : "",
                    Ogrnip = item.Ogrn,
                    Sex = item.Sex == "М",
                    Citizenship_Id = citizenshipRF_Id,
                    IdentityDocumentNumber = item.PassportSeriaNumber,
                    IdentityDocumentIssued = !String.IsNullOrEmpty(item.PassportIssued) ? item.PassportIssued.ToUpperInvariant() : "",
                    IdentityDocumentIssueDate = item.PassportDate,
                    IdentityDocumentType_Id = identityDocumentType_Id,
                    Note = !String.IsNullOrEmpty(item.Note) ? item.Note.ToUpperInvariant() : "",
                    Version = 1,
                    Number = maxNum++,

                    Region_Id = !region_Id.HasValue ? Platform.DAL.Common.Current.Region.Id : region_Id,
                    CreatedInspectorate_Id = !inspectorate_Id.HasValue ? Platform.DAL.Common.Current.Inspectorate.Id : inspectorate_Id,
                    
                    ActivityType_Id = obwayOfActivity_Id,
                    Inspectorate_Id = !inspectorate_Id.HasValue ? Platform.DAL.Common.Current.Inspectorate.Id : inspectorate_Id,
                    
                    Surname = !String.IsNullOrEmpty(item.SurName) ? item.SurName.ToUpperInvariant() : "",
                    Firstname = !String.IsNullOrEmpty(item.FirstName) ? item.FirstName.ToUpperInvariant() : "",
                    Middlename = !String.IsNullOrEmpty(item.MiddleName) ? item.MiddleName.ToUpperInvariant() : "",

                    IsActive = true,
                    
                };
                // Name is set after the initializer, from PhysGroup; a row without a recognised
                // group gets "" as its name.
                var personName = GetPersonName(item);
                person.Name = !String.IsNullOrEmpty(personName) ? personName.ToUpperInvariant() : "";
                person.PhysicalPersonType_Id = GetPersonPhysGroup(item);
                list.Add(person);
            }
            return list;
        }

        /// <summary>
        /// A PhysGroup starting with "К" gives type 1 and one starting with "И" gives type 2; blank
        /// or any other value gives 3.
        /// </summary>
        long? GetPersonPhysGroup(PersonProxy persProxy)
        {

            int people = 3;
            int peasant = 2;
            int privat = 1;
            if (String.IsNullOrWhiteSpace(persProxy.PhysGroup))
            {
                return people;
            }
            // PhysGroup is upper-cased before the check, so "к" and "К" both give type 1.
            if (persProxy.PhysGroup.ToUpper().StartsWith("К"))
            {
                return privat;
            }
            else if (persProxy.PhysGroup.ToUpper().StartsWith("И"))
            {
                return peasant;
            }
            return people;
        }

        /// <summary>
        /// Groups starting with "К" are checked before "И", in the same order as
        /// GetPersonPhysGroup. Parts are joined with single spaces, and a null MiddleName
        /// concatenates as empty. So surname "A" and first name "B" in an "ИП" row give "ИП A B "
        /// with a trailing space, before upper-casing.
        /// </summary>
        string GetPersonName(PersonProxy persProxy)
        {
            if (String.IsNullOrWhiteSpace(persProxy.PhysGroup))
            {
                return null;
            }
            else if (persProxy.PhysGroup.ToUpper().StartsWith("К"))
            {
                return "КФХ " + persProxy.SurName + " " + persProxy.FirstName + " " + persProxy.MiddleName;
            }
            else if (persProxy.PhysGroup.ToUpper().StartsWith("И"))
            {
                return "ИП " + persProxy.SurName + " " + persProxy.FirstName + " " + persProxy.MiddleName;
            }
            return null;
        }
    }
}
