using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Журнал доступа к данным
    /// </summary>
    public class LogSelectDAO : AbstractDAO<LogSelect>
    {
        public LogSelectDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Записи журнала за период (границы включаются; незаданная граница не ограничивает), от новых к старым
        /// </summary>
        public List<LogSelectView> Get(DateTime? beginDate, DateTime? endDate)
        {
            return _unitOfWork.DbSet<LogSelect>()
                .Where(x => (beginDate == null || x.LogTime >= beginDate) && (endDate == null || x.LogTime <= endDate))
                .OrderByDescending(x => x.LogTime)
                .ToList()
                .Select(x => new LogSelectView
                {
                    InspectorName = x.Inspector == null ? null : x.Inspector.Name,
                    LogTime = x.LogTime,
                    ReportName = x.ReportName,
                    ConditionText = x.ConditionText
                })
                .ToList();
        }
    }
}
