using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Выданное удостоверение тракториста-машиниста с данными владельца
    /// </summary>
    public class RegisterCertificateView : DomainObject
    {
        /// <summary>
        /// ФИО владельца
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Дата рождения
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Серия и номер удостоверения
        /// </summary>
        public string SerieNumber { get; set; }

        /// <summary>
        /// Дата выдачи
        /// </summary>
        public DateTime? OperationDate { get; set; }

        /// <summary>
        /// Инспекция, выдавшая удостоверение
        /// </summary>
        public string IssuedInspectorate { get; set; }

        /// <summary>
        /// Удостоверение действует
        /// </summary>
        public bool IsActual { get; set; }
    }
}
