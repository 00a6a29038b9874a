using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Ограничение удостоверения тракториста по запросу ФССП
    /// </summary>
    public class UTMLImitationByFSSP : DomainObject
    {
        /// <summary>
        /// Ключ строки запроса ФССП
        /// </summary>
        public long? CYNODORRequestItem_Id { get; set; }

        /// <summary>
        /// ФИО должника
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Дата рождения должника
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Номер исполнительного документа
        /// </summary>
        public string NumIsp { get; set; }

        /// <summary>
        /// Дата ограничения
        /// </summary>
        public DateTime LimitationDate { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }
    }
}
