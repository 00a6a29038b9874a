using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Запрещение (ограничение) на машину
    /// </summary>
    public class CarConstraint : DomainObject
    {
        /// <summary>
        /// Машина
        /// </summary>
        public CarView Car { get; set; }

        /// <summary>
        /// Ключ машины
        /// </summary>
        public long? Car_Id { get; set; }

        /// <summary>
        /// Дата запрещения
        /// </summary>
        public DateTime? ConstraintDate { get; set; }

        /// <summary>
        /// Основание запрещения
        /// </summary>
        public string ConstraintReason { get; set; }

        /// <summary>
        /// Запрещение снято
        /// </summary>
        public bool HasRemoval { get; set; }

        /// <summary>
        /// Ключ инспекции, где машина сейчас
        /// </summary>
        public long? CurrentInspectorate_Id { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Виды запрещения
        /// </summary>
        public ICollection<CarConstraintCarConstraintType> CarConstraintCarConstraintType { get; set; } = new List<CarConstraintCarConstraintType>();

        /// <summary>
        /// Снятия запрещения
        /// </summary>
        public ICollection<CarConstraintRemoval> CarConstraintRemoval { get; set; } = new List<CarConstraintRemoval>();
    }
}
