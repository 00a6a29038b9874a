using IS.DaldeNia.Platform.Core.Data;
using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Расписание слотов ЕПГУ
    /// </summary>
    public class EPGUSlotsSchedule : DomainObject
    {
        /// <summary>
        /// Дата окончания действия
        /// </summary>
        public DateTime DateEnd { get; set; }

        /// <summary>
        /// Период слотов, минут
        /// </summary>
        public int? Interval { get; set; }
    }
}
