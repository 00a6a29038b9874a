using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Наименование ТС
    /// </summary>
    public class CarName : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Группа марок
        /// </summary>
        public MarkGroup MarkGroup { get; set; }

        /// <summary>
        /// Ключ группы марок
        /// </summary>
        public long? MarkGroup_Id { get; set; }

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
    }
}
