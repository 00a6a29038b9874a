using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Удостоверение с данными его владельца (строка списка выбора удостоверений)
    /// </summary>
    public class CertificateWithPersonInfoView : DomainObject
    {
        /// <summary>
        /// Владелец удостоверения
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// Ключ инспекции, выдавшей удостоверение
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Код инспекции, выдавшей удостоверение
        /// </summary>
        public int InspectorateCode { get; set; }
    }
}
