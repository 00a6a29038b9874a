using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид запрещения на машину
    /// </summary>
    public class CarConstraintCarConstraintType : DomainObject
    {
        public CarConstraintCarConstraintType()
        {
        }

        public CarConstraintCarConstraintType(long carConstraintId, long carConstraintTypeId, bool isRemoved, DateTime? removalDate, string removalReason, long? inspectorId)
        {
            CarConstraint_Id = carConstraintId;
            CarConstraintType_Id = carConstraintTypeId;
            IsRemoved = isRemoved;
            RemovalDate = removalDate;
            RemovalReason = removalReason;
            Inspector_Id = inspectorId;
        }

        /// <summary>
        /// Ключ запрещения
        /// </summary>
        public long? CarConstraint_Id { get; set; }

        /// <summary>
        /// Вид запрещения (CarConstrainTypeConsts)
        /// </summary>
        public long? CarConstraintType_Id { get; set; }

        /// <summary>
        /// Снят
        /// </summary>
        public bool IsRemoved { get; set; }

        /// <summary>
        /// Дата снятия
        /// </summary>
        public DateTime? RemovalDate { get; set; }

        /// <summary>
        /// Основание снятия
        /// </summary>
        public string RemovalReason { get; set; }

        /// <summary>
        /// Ключ пользователя
        /// </summary>
        public long? Inspector_Id { get; set; }
    }
}
