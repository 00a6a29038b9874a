/*
 * Loads one person's GISGMP identifiers by id through the payment DAO and exposes them as
 * read-only display strings. Each string property returns a fixed placeholder when the record is
 * missing or its gating identifier is blank. isFL reports whether the person is outside group 2.
 */
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Enum;
using IS.DaldeNia.Core.Data.Resources;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.ViewModels
{
    public class ShowPersonGISGMPIdentifierViewModel : ValidationViewModel
    {
        private GISGMPPersonView _GISGMPPersonView;

        public ShowPersonGISGMPIdentifierViewModel(long id)
        {
            // Loaded once here and never reloaded, so a null result makes every identifier show
            // the placeholder.
            _GISGMPPersonView = GetDAO<GISGMPPaymentDAO>().GetPersonIdentifier(id);
        }

        public string FL1
        {
            get { return (_GISGMPPersonView != null) && !string.IsNullOrWhiteSpace(_GISGMPPersonView.GisgmpIdentityFL1) ? _GISGMPPersonView.GisgmpIdentityFL1 : "ОТСУТСТВУЕТ"; }
        }

        public string FL1201
        {
            // Each 201 variant is gated on its base identifier, not on itself. With a non-blank
            // base it returns the 201 value as stored; otherwise it returns the placeholder.
            get { return (_GISGMPPersonView != null) && !string.IsNullOrWhiteSpace(_GISGMPPersonView.GisgmpIdentityFL1) ? _GISGMPPersonView.GisgmpIdentityFL1201 : "ОТСУТСТВУЕТ"; }
        }

        public string FL2
        {
            get { return (_GISGMPPersonView != null) && !string.IsNullOrWhiteSpace(_GISGMPPersonView.GisgmpIdentityFL2) ? _GISGMPPersonView.GisgmpIdentityFL2 : "ОТСУТСТВУЕТ"; }
        }

        public string FL2201
        {
            get { return (_GISGMPPersonView != null) && !string.IsNullOrWhiteSpace(_GISGMPPersonView.GisgmpIdentityFL2) ? _GISGMPPersonView.GisgmpIdentityFL2201 : "ОТСУТСТВУЕТ"; }
        }

        public string FL3
        {
            get { return (_GISGMPPersonView != null) && !string.IsNullOrWhiteSpace(_GISGMPPersonView.GisgmpIdentityFL3) ? _GISGMPPersonView.GisgmpIdentityFL3 : "ОТСУТСТВУЕТ"; }
        }

        public string FL3201
        {
            get { return (_GISGMPPersonView != null) && !string.IsNullOrWhiteSpace(_GISGMPPersonView.GisgmpIdentityFL3) ? _GISGMPPersonView.GisgmpIdentityFL3201 : "ОТСУТСТВУЕТ"; }
        }

        public string UL
        {
            get { return (_GISGMPPersonView != null) && !string.IsNullOrWhiteSpace(_GISGMPPersonView.GisgmpIdentityUL) ? _GISGMPPersonView.GisgmpIdentityUL : "ОТСУТСТВУЕТ"; }
        }

        public string UL201
        {
            get { return (_GISGMPPersonView != null) && !string.IsNullOrWhiteSpace(_GISGMPPersonView.GisgmpIdentityUL) ? _GISGMPPersonView.GisgmpIdentityUL201 : "ОТСУТСТВУЕТ"; }
        }

        public bool isFL
        {
            // True for a missing record or a null group; false only when PersonGroup_Id equals 2.
            get { return (_GISGMPPersonView != null) && (_GISGMPPersonView.PersonGroup_Id != null) && (_GISGMPPersonView.PersonGroup_Id == 2) ? false : true; }
        }
    }
}
