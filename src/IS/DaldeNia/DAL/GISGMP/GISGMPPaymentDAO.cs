/*
 * Turns a stored person into payer identifier strings: legal persons get codes built from INN and
 * KPP, all other persons get codes from the digits of INN, identity document and SNILS, each in
 * two formats.
 */
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.GISGMP
{
    /// <summary>
    /// Доступ к данным ГИС ГМП
    /// </summary>
    public class GISGMPPaymentDAO : AbstractDAO<GISGMPPersonView>
    {
        public GISGMPPaymentDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Идентификаторы плательщика по ключу лица (null, если лица нет)
        /// </summary>
        public GISGMPPersonView GetPersonIdentifier(long id)
        {
            var person = _unitOfWork.DbSet<Person>().FirstOrDefault(e => e.Id == id);
            if (person == null)
            {
                return null;
            }
            var view = new GISGMPPersonView { Id = person.Id };
            var juridical = person as JuridicalPerson;
            if (juridical != null)
            {
                // Legal persons get group 2 and identifiers only when both INN and KPP are filled;
                // otherwise the view returns with just Id and group.
                view.PersonGroup_Id = 2;
                if (!string.IsNullOrWhiteSpace(juridical.Inn) && !string.IsNullOrWhiteSpace(juridical.Kpp))
                {
                    view.GisgmpIdentityUL = "2" + juridical.Inn + juridical.Kpp;
                    view.GisgmpIdentityUL201 = "200" + juridical.Inn + juridical.Kpp;
                }
                return view;
            }
            // Any person that is not a JuridicalPerson is cast to PhysicalPerson, so a different
            // subtype would throw InvalidCastException here.
            var physical = (PhysicalPerson)person;
            view.PersonGroup_Id = 1;
            var inn = Digits(physical.Inn);
            if (inn.Length > 0)
            {
                // The first format pads the digits to 20 with leading zeros between a prefix and a
                // suffix, the second pads to 19 after a prefix; e.g. INN "1234-5678" gives digits
                // 12345678, which are padded to twelve zeros followed by 12345678.
                view.GisgmpIdentityFL1 = "21" + inn.PadLeft(20, '0') + "643";
                view.GisgmpIdentityFL1201 = "121" + inn.PadLeft(19, '0');
            }
            var document = Digits(physical.IdentityDocumentNumber);
            if (document.Length > 0)
            {
                view.GisgmpIdentityFL2 = "01" + document.PadLeft(20, '0') + "643";
                view.GisgmpIdentityFL2201 = "101" + document.PadLeft(19, '0');
            }
            var snils = Digits(physical.Snils);
            if (snils.Length > 0)
            {
                view.GisgmpIdentityFL3 = "1" + snils;
                view.GisgmpIdentityFL3201 = "1" + snils;
            }
            return view;
        }

        private static string Digits(string value)
        {
            return new string((value ?? string.Empty).Where(char.IsDigit).ToArray());
        }
    }
}
