using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Марка машины
    /// </summary>
    public class Mark : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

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
        /// Ключ наименования машины
        /// </summary>
        public long? CarName_Id { get; set; }

        /// <summary>
        /// Наименование машины
        /// </summary>
        public CarName CarName { get; set; }
    }
}
