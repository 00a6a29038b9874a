using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Транспортное средство
    /// </summary>
    public class Car : DomainObject
    {
        /// <summary>
        /// Маска ввода стандартного государственного регистрационного знака (например, "1234 АВ 77")
        /// </summary>
        public const string GrzMask = @"\d{4} [А-Я]{2} \d{2}\d?";

        /// <summary>
        /// Марка
        /// </summary>
        public Mark Mark { get; set; }

        /// <summary>
        /// Ключ марки
        /// </summary>
        public long? Mark_Id { get; set; }

        /// <summary>
        /// Документы, подтверждающие право собственности
        /// </summary>
        public ICollection<OwnershipDocument> OwnershipDocument { get; set; }
    }
}
