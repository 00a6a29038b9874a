/*
 * Reads the accident register: plain filtered lists, the highest number, and chart data giving
 * each accident kind's share in percent per inspectorate, month or year. The chart methods load an
 * inspectorate's accidents through Accidents, narrow them in memory, and pass each non-empty set
 * to Make.
 */
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.Platform.Core.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к реестру происшествий
    /// </summary>
    public class AccidentDAO : AbstractDAO<Accident>
    {
        public AccidentDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Наибольший номер происшествия (0, если происшествий нет)
        /// </summary>
        public int GetMaxNumber()
        {
            // Max over the nullable Number yields null for an empty table or when all numbers are
            // null, and that null becomes 0.
            return _unitOfWork.DbSet<Accident>().Max(x => x.Number) ?? 0;
        }

        /// <summary>
        /// Происшествия инспекции (null — всех инспекций)
        /// </summary>
        public List<Accident> GetAllForInspectorate(long? inspectorateId)
        {
            return _unitOfWork.DbSet<Accident>()
                .Where(x => inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                .ToList();
        }

        /// <summary>
        /// Происшествия по инспекции, периоду и типу (null — без отбора по параметру)
        /// </summary>
        public List<Accident> GetByParameters(long? inspectorateId, DateTime? startDate, DateTime? endDate, long? accidentTypeId)
        {
            // The filters are combined with AND and each null argument disables only its own; both
            // bounds on Date are inclusive.
            return _unitOfWork.DbSet<Accident>()
                .Where(x => inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                .Where(x => startDate == null || x.Date >= startDate)
                .Where(x => endDate == null || x.Date <= endDate)
                .Where(x => accidentTypeId == null || x.AccidentType_Id == accidentTypeId)
                .ToList();
        }

        /// <summary>
        /// Доли видов происшествий (%) за период по инспекциям
        /// </summary>
        public List<AccidentsView> GetAccidentsDataByInspectorate(Inspectorate inspectorate, DateTime? beginDate, DateTime? endDate)
        {
            // Filters on AccidentDate, not on Date as GetByParameters does; since grouping by
            // inspectorate only yields non-empty groups, Make never divides by zero here.
            return Accidents(inspectorate == null ? (long?)null : inspectorate.Id).Where(x => x.Inspectorate_Id != null && (beginDate == null || x.AccidentDate >= beginDate) && (endDate == null || x.AccidentDate <= endDate))
                .GroupBy(x => x.Inspectorate_Id).Select(x => Make(x, x.Key)).ToList();
        }

        /// <summary>
        /// Доли видов происшествий (%) за месяц года (пустой список, если происшествий не было)
        /// </summary>
        public List<AccidentsView> GetAccidentsDataByMonth(long? inspectorateId, int month, int year)
        {
            var accidents = Accidents(inspectorateId).Where(x => x.AccidentDate.Year == year && x.AccidentDate.Month == month).ToList();
            // The empty check matters: Make divides by a double count, and with zero accidents
            // 0/0.0 would give NaN percentages instead of an empty list.
            return accidents.Count == 0 ? new List<AccidentsView>() : new List<AccidentsView> { Make(accidents, inspectorateId) };
        }

        /// <summary>
        /// Доли видов происшествий (%) за год (пустой список, если происшествий не было)
        /// </summary>
        public List<AccidentsView> GetAccidentsDataByYear(long? inspectorateId, int year)
        {
            var accidents = Accidents(inspectorateId).Where(x => x.AccidentDate.Year == year).ToList();
            return accidents.Count == 0 ? new List<AccidentsView>() : new List<AccidentsView> { Make(accidents, inspectorateId) };
        }

        /// <summary>
        /// Each percentage is the share of matching accidents, rounded to two places; e.g. 1 drunk
        /// accident of 3 gives 100/3.0 = 33.333 → 33.33. The registered and unregistered shares are
        /// complements, so they sum to about 100.
        /// </summary>
        private static AccidentsView Make(IEnumerable<Accident> accidents, long? inspectorateId)
        {
            var count = (double)accidents.Count();
            // 100 * Count is an integer, but the double count makes the division floating point,
            // so 1 of 3 doesn't truncate to 33.
            Func<Func<Accident, bool>, double?> percent = x => Math.Round(100 * accidents.Count(x) / count, 2);
            return new AccidentsView
            {
                Inspectorate_Id = inspectorateId,
                DtpPercent = percent(x => x.IsDtp),
                AccidentsPercent = percent(x => !x.Unregistered),
                UnregisteredPercent = percent(x => x.Unregistered),
                WithoutCheckupPercent = percent(x => x.WithoutCheckup),
                DrunkPercent = percent(x => x.Drunk),
                MechanicFaultPercent = percent(x => x.MechanicFault)
            };
        }

        /// <summary>
        /// Only the inspectorate filter runs in the query; callers apply the dates after the whole
        /// list has been loaded.
        /// </summary>
        private List<Accident> Accidents(long? inspectorateId)
        {
            return _unitOfWork.DbSet<Accident>().Where(x => inspectorateId == null || x.Inspectorate_Id == inspectorateId).ToList();
        }
    }
}
