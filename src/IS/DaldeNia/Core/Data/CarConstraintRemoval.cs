using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Снятие запрещения на машину
    /// </summary>
    public class CarConstraintRemoval : DomainObject
    {
        /// <summary>
        /// Запрещение
        /// </summary>
        public CarConstraint CarConstraint { get; set; }

        /// <summary>
        /// Ключ запрещения
        /// </summary>
        public long? CarConstraint_Id { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Ключ пользователя
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Дата снятия
        /// </summary>
        public DateTime? RemovalDate { get; set; }

        /// <summary>
        /// Основание снятия
        /// </summary>
        public string RemovalReason { get; set; }
    }
}
