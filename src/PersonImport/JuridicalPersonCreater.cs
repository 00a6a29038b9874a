/*
 * Turns imported rows held as PersonProxy objects into new JuridicalPerson records for rows whose
 * Group reads as "ЮР". CreatePersonsList only builds the objects and returns them; saving is left
 * to the caller. Numbers come from the inherited GetMaxNumber. Region and inspectorate default to
 * the values on Platform.DAL.Common.Current when the caller passes none.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.NSI.PersonImport.PersonCreaterFolder;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IS.DaldeNia.UI.NSI.PersonImport
{
    public class JuridicalPersonCreater : PersonCreater
    {
        List<PersonProxy> _persProxyList;

        public JuridicalPersonCreater(List<PersonProxy> persProxyList)
        {
            _persProxyList = persProxyList;
        }

        /// <summary>
        /// Passes the DAO to the base PersonCreater; the other constructor relies on the base
        /// default constructor.
        /// </summary>
        public JuridicalPersonCreater(List<PersonProxy> persProxyList, DAL.NSI.IPersonDAO1 personDAO)
            : base(personDAO)
        {
            _persProxyList = persProxyList;
        }

        public List<JuridicalPerson> CreatePersonsList(long? region_Id = null, long? inspectorate_Id = null)
        {
            List<JuridicalPerson> list = new List<JuridicalPerson>();
            // PersonProxy.Group yields "ЮР" for any group text starting with "Ю" after trimming
            // and upper-casing, so this keeps only those rows; the query is deferred and runs in
            // the foreach.
            var jurPersons = _persProxyList.Where(e => e.Group.ToUpper() == "ЮР");
            // The number is read once before the loop and advanced per record, so records built in
            // one call get consecutive Numbers.
            var maxNum = GetMaxNumber();
            // Fixed lookup ids written to every record built here, as ActivityType_Id and
            // JuridicalPersonType_Id.
            int legalPersonType_Id = 3;
            int jurPersantTypePrivate = 1;
            foreach (var item in jurPersons)
            {
                // Text fields are upper-cased with the invariant culture, and null or empty
                // becomes "". RegistrationPlace is never "" because BirthPlace already returns
                // "ОТСУТСТВУЕТ" for blank input, and inspectorate_Id fills both inspectorate
                // fields. With maxNum starting at 10, three rows get Numbers 10, 11 and 12.
                JuridicalPerson person = new JuridicalPerson
                {
                    Name = !String.IsNullOrEmpty(item.Name) ? item.Name.ToUpperInvariant() : "",
                    Inn = item.Inn,
                    PhoneNumber = item.Phone,
                    Fax = item.Fax,
                    Email = !String.IsNullOrEmpty(item.Mail) ? item.Mail.ToUpperInvariant() : "",
                    FactualAdres = !String.IsNullOrEmpty(item.FactualAddress) ? item.FactualAddress.ToUpperInvariant() : "",
                    Address = new Platform.Core.Data.Address
                    {
                        City = !String.IsNullOrEmpty(item.Address) ? item.Address.ToUpperInvariant() : ""
                    },
                    RegistrationDate = item.BirthDate,
                    RegistrationPlace = !String.IsNullOrEmpty(item.BirthPlace) ? item.BirthPlace.ToUpperInvariant() : "",
                    Ogrn = item.Ogrn,
                    Kpp = item.Kpp,
                    Note = !String.IsNullOrEmpty(item.Note) ? item.Note.ToUpperInvariant() : "",
                    Version = 1,
                    Number = maxNum++,

                    Region_Id = !region_Id.HasValue ? Platform.DAL.Common.Current.Region.Id : region_Id,
                    CreatedInspectorate_Id = !inspectorate_Id.HasValue ? Platform.DAL.Common.Current.Inspectorate.Id : inspectorate_Id,
                    
                    ActivityType_Id = legalPersonType_Id,
                    JuridicalPersonType_Id = jurPersantTypePrivate,
                    Inspectorate_Id = !inspectorate_Id.HasValue ? Platform.DAL.Common.Current.Inspectorate.Id : inspectorate_Id,

                    IsActive = true,
                    
                };
                list.Add(person);
            }
            return list;
        }
    }
}
