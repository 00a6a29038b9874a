/*
 * Converts a request with an enforcement document to and from XML text. BuildQuery writes the
 * request's fields as child elements of CYNODORRequest, with debtor details nested under Debtor.
 * The instance method reads the same names back into a model. Element, Text, Date and Sum are
 * shared helpers, also used for cancellation notices. Dates are written as yyyy-MM-dd and numbers
 * in invariant culture, so what BuildQuery writes parses back without culture effects.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.DAL.SMEV
{
    /// <summary>
    /// Формат основной части запроса в ФССП: исполнительный документ (постановление по делу об АП)
    /// </summary>
    public class CYNODORFormatRequest
    {
        /// <summary>
        /// Заполняет запрос из текста запроса
        /// </summary>
        public void GetCynodorRequestServiceFromStringQuery(string query, ref CYNODORRequestService model)
        {
            // The root element's name is not checked; fields are read by child name only.
            var root = XDocument.Parse(query).Root;
            model.ExternalKey = Text(root, "ExternalKey");
            model.DocumentNumber = Text(root, "DocumentNumber");
            model.ActivateDate = Date(root, "ActivateDate");
            model.UIN = Text(root, "UIN");
            model.iDSum = Sum(root, "IDSum");
            model.rekvSum = Sum(root, "RekvSum");
            model.KBK = Text(root, "KBK");
            model.OKTMO = Text(root, "OKTMO");
            model.RecpName = Text(root, "RecpName");
            model.Punishment = Text(root, "Punishment");
            model.OrganCode = Text(root, "OrganCode");
            model.InspectorFullName = Text(root, "InspectorFullName");
            model.InspectorateName = Text(root, "InspectorateName");
            model.InspectorateAddress = Text(root, "InspectorateAddress");
            model.ClaimerName = Text(root, "ClaimerName");
            model.ClaimerAdr = Text(root, "ClaimerAdr");
            // An absent ClaimerType reads as 0; a present value that is not an integer throws
            // FormatException.
            model.ClaimerType = int.Parse(Text(root, "ClaimerType") ?? "0", CultureInfo.InvariantCulture);
            // The Debtor element must be present, because the next line calls Attribute on it
            // without a null check.
            var debtor = root.Element("Debtor");
            // Casting a missing attribute to string gives null, so an absent Type also reads as 0.
            model.DebtorType = int.Parse((string)debtor.Attribute("Type") ?? "0", CultureInfo.InvariantCulture);
            model.PersonName = Text(debtor, "Name");
            model.PersonBirthDate = Date(debtor, "BirthDate");
            model.PersonAddress = Text(debtor, "Address");
            model.DebtorRegPlace = Text(debtor, "RegPlace");
            model.debtorINN = Text(debtor, "INN");
            model.debtorKPP = Text(debtor, "KPP");
            model.debtorOGRN = Text(debtor, "OGRN");
            model.debtorRegDate = Date(debtor, "RegDate");
        }

        /// <summary>
        /// Текст запроса по записям постановления
        /// </summary>
        internal static string BuildQuery(CYNODORRequestService request)
        {
            // Debtor is always written with its Type attribute, while null fields are left out
            // entirely.
            return new XElement("CYNODORRequest",
                Element("ExternalKey", request.ExternalKey),
                Element("DocumentNumber", request.DocumentNumber),
                Element("ActivateDate", request.ActivateDate),
                Element("UIN", request.UIN),
                Element("IDSum", request.iDSum),
                Element("RekvSum", request.rekvSum),
                Element("KBK", request.KBK),
                Element("OKTMO", request.OKTMO),
                Element("RecpName", request.RecpName),
                Element("Punishment", request.Punishment),
                Element("OrganCode", request.OrganCode),
                Element("InspectorFullName", request.InspectorFullName),
                Element("InspectorateName", request.InspectorateName),
                Element("InspectorateAddress", request.InspectorateAddress),
                Element("ClaimerName", request.ClaimerName),
                Element("ClaimerAdr", request.ClaimerAdr),
                Element("ClaimerType", request.ClaimerType),
                new XElement("Debtor", new XAttribute("Type", request.DebtorType),
                    Element("Name", request.PersonName),
                    Element("BirthDate", request.PersonBirthDate),
                    Element("Address", request.PersonAddress),
                    Element("RegPlace", request.DebtorRegPlace),
                    Element("INN", request.debtorINN),
                    Element("KPP", request.debtorKPP),
                    Element("OGRN", request.debtorOGRN),
                    Element("RegDate", request.debtorRegDate))).ToString();
        }

        /// <summary>
        /// Returns null for a null value, so callers can pass it as content that XElement ignores.
        /// A boxed nullable DateTime that has a value passes the DateTime test and is written as a
        /// date only. Anything else goes through invariant Convert.ToString, so a decimal 1500.50
        /// is written as 1500.50 with a point.
        /// </summary>
        internal static XElement Element(string name, object value)
        {
            if (value == null)
            {
                return null;
            }
            if (value is DateTime)
            {
                return new XElement(name, ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
            return new XElement(name, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Returns null when the child is missing. An empty element gives an empty string, which
        /// Date and Sum then fail to parse.
        /// </summary>
        internal static string Text(XElement parent, string name)
        {
            var element = parent.Element(name);
            return element == null ? null : element.Value;
        }

        internal static DateTime? Date(XElement parent, string name)
        {
            var text = Text(parent, name);
            // Only the yyyy-MM-dd form is accepted; any other form throws FormatException.
            return text == null ? (DateTime?)null : DateTime.ParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        internal static decimal? Sum(XElement parent, string name)
        {
            var text = Text(parent, name);
            // Invariant culture expects a point as the decimal separator, which matches what
            // Element writes.
            return text == null ? (decimal?)null : decimal.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
