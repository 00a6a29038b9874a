using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Сертификат (одобрение типа) завода-изготовителя
    /// </summary>
    public class Certificate : DomainObject
    {
        /// <summary>
        /// Номер
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Дата выдачи
        /// </summary>
        public DateTime? IssueDate { get; set; }

        /// <summary>
        /// Действует
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Инспекция, внесшая запись
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ завода-изготовителя
        /// </summary>
        public long? OriginFactory_Id { get; set; }

        /// <summary>
        /// Завод-изготовитель
        /// </summary>
        public OriginFactory OriginFactory { get; set; }

        /// <summary>
        /// Кем выдан
        /// </summary>
        public string Issued { get; set; }
    }
}
