using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Документ, подтверждающий право собственности на машину
    /// </summary>
    public class OwnershipDocument : DomainObject
    {
        /// <summary>
        /// Вид документа
        /// </summary>
        public string OwnershipDocumentTypeName { get; set; }

        /// <summary>
        /// Номер
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Кем выдан
        /// </summary>
        public string Issued { get; set; }

        /// <summary>
        /// Дата выдачи
        /// </summary>
        public DateTime? IssueDate { get; set; }
    }
}
