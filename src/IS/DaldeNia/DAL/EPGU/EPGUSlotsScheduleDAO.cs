using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.EPGU
{
    /// <summary>
    /// Доступ к расписаниям слотов ЕПГУ
    /// </summary>
    public class EPGUSlotsScheduleDAO : AbstractDAO<EPGUSlotsSchedule>
    {
        public EPGUSlotsScheduleDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Действующие на дату date расписания, созданные с периодом, отличным от interval
        /// </summary>
        public List<EPGUSlotsSchedule> GetForCheckExists(DateTime date, int? interval)
        {
            return _unitOfWork.DbSet<EPGUSlotsSchedule>().Where(x => x.DateEnd >= date && x.Interval != interval).ToList();
        }
    }
}
