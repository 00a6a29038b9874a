/*
 * Reads and writes the XML text of a cancellation notice for a sent request. BuildQuery turns a
 * saved request, a cancel type and a date into a CYNODORRequestCancel element. The instance method
 * fills a cancellation model back from such text. Both use the element helpers of
 * CYNODORFormatRequest.
 */
using System.Globalization;
using System.Xml.Linq;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.DAL.SMEV
{
    /// <summary>
    /// Формат основной части заявления об отзыве (уведомления о погашении) исполнительного документа
    /// </summary>
    public class CYNODORFormatCancel
    {
        /// <summary>
        /// Заполняет заявление из текста запроса
        /// </summary>
        public void GetCynodorRequestServiceCancelFromStringQuery(string query, ref CYNODORRequestServiceCancel model, int cancelType)
        {
            // Parse throws on text that is not well-formed XML; missing elements leave their
            // fields null.
            var root = XDocument.Parse(query).Root;
            // The cancel type comes from the argument, not from the CancelType attribute in the
            // text.
            model.CancelType = cancelType;
            model.ExternalKey = CYNODORFormatRequest.Text(root, "ExternalKey");
            model.DocumentNumber = CYNODORFormatRequest.Text(root, "DocumentNumber");
            model.UIN = CYNODORFormatRequest.Text(root, "UIN");
            model.PersonName = CYNODORFormatRequest.Text(root, "DebtorName");
            model.iDSum = CYNODORFormatRequest.Sum(root, "IDSum");
            model.CodeCynodor = CYNODORFormatRequest.Text(root, "CodeCynodor");
            model.CancelDate = CYNODORFormatRequest.Date(root, "CancelDate");
        }

        /// <summary>
        /// Текст заявления по отправленному запросу
        /// </summary>
        internal static string BuildQuery(CYNODORRequestService request, int cancelType, System.DateTime date)
        {
            // Null fields produce no element, because Element returns null and XElement skips null
            // content. The date is written as yyyy-MM-dd, and its time is dropped.
            return new XElement("CYNODORRequestCancel", new XAttribute("CancelType", cancelType.ToString(CultureInfo.InvariantCulture)),
                CYNODORFormatRequest.Element("MessageId", request.MessageId),
                CYNODORFormatRequest.Element("ExternalKey", request.ExternalKey),
                CYNODORFormatRequest.Element("DocumentNumber", request.DocumentNumber),
                CYNODORFormatRequest.Element("UIN", request.UIN),
                CYNODORFormatRequest.Element("DebtorName", request.PersonName),
                CYNODORFormatRequest.Element("IDSum", request.iDSum),
                CYNODORFormatRequest.Element("CodeCynodor", request.CodeCynodor),
                CYNODORFormatRequest.Element("CancelDate", date)).ToString();
        }
    }
}
