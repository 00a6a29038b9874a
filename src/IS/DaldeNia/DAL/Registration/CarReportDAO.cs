/*
 * Builds vehicle reports, each cut by inspectorate, month or year: registrations and
 * deregistrations in a period, vehicles on register at a date, the КЧ-1 form and checkup
 * certificates. Every report first loads car operations or checkups into memory through Operations
 * or Checkups. It then hands them to ByInspectorate, ByMonth or ByYear, with a function that turns
 * one group into a CarReportPeriodView. Counts on register come from OnRegister, which nets
 * registrations against deregistrations, so those reports load operations from DateTime.MinValue
 * up to the end date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>
    /// Отчёты по технике: регистрация, снятие с учёта, технический осмотр
    /// </summary>
    public class CarReportDAO : AbstractDAO<CarOperation>
    {
        public CarReportDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Поставлено на учёт за период по инспекциям (inspectorate = null - все)
        /// </summary>
        public List<CarReportView> ReportCarRegistrationByInspectorate(long? inspectorateId, DateTime beginDate, DateTime endDate)
        {
            // ByInspectorate drops rows with a null inspectorate, so only inspectorates with
            // registrations in the period appear.
            return ByInspectorate(Operations(false, inspectorateId, beginDate, endDate), x => x.Inspectorate_Id, x => new CarReportPeriodView { TotalCount = x.Count() });
        }

        /// <summary>
        /// Снято с учёта за период по инспекциям
        /// </summary>
        public List<CarReportView> ReportCarDeregistrationByInspectorate(long? inspectorateId, DateTime beginDate, DateTime endDate)
        {
            return ByInspectorate(Operations(true, inspectorateId, beginDate, endDate), x => x.Inspectorate_Id, x => new CarReportPeriodView { TotalCount = x.Count() });
        }

        /// <summary>
        /// Машин на учёте на дату по инспекциям
        /// </summary>
        public List<CarReportView> ReportCarByInspectorate(long? inspectorateId, DateTime endDate)
        {
            // Loads every operation of either kind up to endDate, so OnRegister nets the whole
            // history into a count at that date.
            return ByInspectorate(Operations(null, inspectorateId, DateTime.MinValue, endDate), x => x.Inspectorate_Id, x => new CarReportPeriodView { TotalCount = OnRegister(x) });
        }

        /// <summary>
        /// Поставлено на учёт по месяцам периода
        /// </summary>
        public List<CarReportPeriodView> ReportCarRegistrationByMonth(long? inspectorateId, DateTime beginDate, DateTime endDate)
        {
            // Operations are grouped by month; months with no registrations get no row.
            return ByMonth(Operations(false, inspectorateId, beginDate, endDate), x => x.OperationDate, x => new CarReportPeriodView { TotalCount = x.Count() });
        }

        /// <summary>
        /// Поставлено на учёт по годам периода
        /// </summary>
        public List<CarReportPeriodView> ReportCarRegistrationByYear(long? inspectorateId, DateTime beginDate, DateTime endDate)
        {
            return ByYear(Operations(false, inspectorateId, beginDate, endDate), x => x.OperationDate, x => new CarReportPeriodView { TotalCount = x.Count() });
        }

        /// <summary>
        /// Снято с учёта по месяцам периода
        /// </summary>
        public List<CarReportPeriodView> ReportCarDeregistrationByMonth(long? inspectorateId, DateTime beginDate, DateTime endDate)
        {
            return ByMonth(Operations(true, inspectorateId, beginDate, endDate), x => x.OperationDate, x => new CarReportPeriodView { TotalCount = x.Count() });
        }

        /// <summary>
        /// Снято с учёта по годам периода
        /// </summary>
        public List<CarReportPeriodView> ReportCarDeregistrationByYear(long? inspectorateId, DateTime beginDate, DateTime endDate)
        {
            return ByYear(Operations(true, inspectorateId, beginDate, endDate), x => x.OperationDate, x => new CarReportPeriodView { TotalCount = x.Count() });
        }

        /// <summary>
        /// Машин на учёте на конец каждого месяца периода
        /// </summary>
        public List<CarReportPeriodView> ReportCarByMonth(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            var operations = Operations(null, inspectorateId, DateTime.MinValue, endDate);
            // For each month start from Months, counts the operations dated before the next month
            // starts. The list already ends at endDate, so the last month stops there. A period
            // from the 15th of month 1 to the 10th of month 3 gives rows for months 1, 2 and 3,
            // and the last row counts up to the 10th.
            return Months(beginDate, endDate).Select(x => new CarReportPeriodView { Year = x.Year, Month = x.Month, TotalCount = OnRegister(operations.Where(o => o.OperationDate < x.AddMonths(1))) }).ToList();
        }

        /// <summary>
        /// Машин на учёте на конец каждого года периода
        /// </summary>
        public List<CarReportPeriodView> ReportCarByYear(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            var operations = Operations(null, inspectorateId, DateTime.MinValue, endDate);
            // The year count is endDate.Year - beginDate.Year + 1, floored at zero, so an end year
            // before the begin year gives an empty list and a single year gives one row. Each year
            // counts the operations of that year and earlier.
            return Enumerable.Range(beginDate.Year, Math.Max(0, endDate.Year - beginDate.Year + 1)).Select(x => new CarReportPeriodView { Year = x, TotalCount = OnRegister(operations.Where(o => o.OperationDate.Year <= x)) }).ToList();
        }

        /// <summary>
        /// Отчёт КЧ-1 по инспекциям: машин на учёте на конец периода (Row1), представлено на ТО (Row2), прошли ТО (Row3)
        /// </summary>
        public List<CarReportView> ReportKCH1ByInspectorate(long? inspectorateId, DateTime beginDate, DateTime endDate, int serviceCenterCode = 0, bool forIndividualUse = false)
        {
            // Operations span all time up to endDate for the on-register count in Row1, while
            // checkups are limited to the period for Row2 and Row3.
            var operations = Operations(null, inspectorateId, DateTime.MinValue, endDate);
            var checkups = Checkups(inspectorateId, beginDate, endDate, serviceCenterCode, forIndividualUse);
            // The keys are the union of inspectorates seen in operations and in checkups, so an
            // inspectorate with only checkups still gets a row. Each key forms a one-item group,
            // and Kch1 refilters both lists by it.
            return ByInspectorate(operations.Select(x => x.Inspectorate_Id).Concat(checkups.Select(x => x.Inspectorate_Id)).Distinct(), x => x,
                x => Kch1(operations.Where(o => o.Inspectorate_Id == x.Key), checkups.Where(c => c.Inspectorate_Id == x.Key)));
        }

        /// <summary>
        /// Отчёт КЧ-1 по месяцам периода: машин на учёте на конец месяца, представлено на ТО и прошли ТО за месяц
        /// </summary>
        public List<CarReportPeriodView> ReportKCH1ByMonth(DateTime? beginDate, DateTime? endDate, int serviceCenterCode, bool forIndividualUse, long? inspectorateId)
        {
            // Both dates must be set, because Value throws InvalidOperationException on null.
            var operations = Operations(null, inspectorateId, DateTime.MinValue, endDate.Value);
            var checkups = Checkups(inspectorateId, beginDate.Value, endDate.Value, serviceCenterCode, forIndividualUse);
            // Grouping the Months sequence by itself gives one row for every month of the period,
            // including months without data. The record-based reports give rows only for months
            // that have data. Row1 is the net count before the next month starts; checkups are
            // matched by year and month.
            return ByMonth(Months(beginDate.Value, endDate.Value), x => x,
                x => Kch1(operations.Where(o => o.OperationDate < x.Key.AddMonths(1)), checkups.Where(c => c.CheckupDate.Year == x.Key.Year && c.CheckupDate.Month == x.Key.Month)));
        }

        /// <summary>
        /// Отчёт КЧ-1 по годам периода: машин на учёте на конец года, представлено на ТО и прошли ТО за год
        /// </summary>
        public List<CarReportPeriodView> ReportKCH1ByYear(DateTime? beginDate, DateTime? endDate, int serviceCenterCode, bool forIndividualUse, long? inspectorateId)
        {
            var operations = Operations(null, inspectorateId, DateTime.MinValue, endDate.Value);
            var checkups = Checkups(inspectorateId, beginDate.Value, endDate.Value, serviceCenterCode, forIndividualUse);
            // Years come from a range and are keyed to 1 January of each year, so ByYear reads the
            // year back. Every year of the period gets a row; operations of that year or earlier
            // feed Row1.
            return ByYear(Enumerable.Range(beginDate.Value.Year, Math.Max(0, endDate.Value.Year - beginDate.Value.Year + 1)), x => new DateTime(x, 1, 1),
                x => Kch1(operations.Where(o => o.OperationDate.Year <= x.Key), checkups.Where(c => c.CheckupDate.Year == x.Key)));
        }

        /// <summary>
        /// Выдано свидетельств о ТО (CheckupCar) и осмотрено машин других инспекций (CheckupForOtherInsp) по инспекциям
        /// </summary>
        public List<CarReportView> ReportCarCheckupByInspectorate(long? inspectorateId, DateTime beginDate, DateTime endDate)
        {
            // Service centre code 0 and false for individual use switch those two checkup filters
            // off.
            return ByInspectorate(Checkups(inspectorateId, beginDate, endDate, 0, false), x => x.Inspectorate_Id, CheckupIssue);
        }

        /// <summary>
        /// Выдача свидетельств по месяцам периода
        /// </summary>
        public List<CarReportPeriodView> ReportCarCheckupByMonth(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            return ByMonth(Checkups(inspectorateId, beginDate, endDate, 0, false), x => x.CheckupDate, CheckupIssue);
        }

        /// <summary>
        /// Выдача свидетельств по годам периода
        /// </summary>
        public List<CarReportPeriodView> ReportCarCheckupByYear(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            return ByYear(Checkups(inspectorateId, beginDate, endDate, 0, false), x => x.CheckupDate, CheckupIssue);
        }

        /// <summary>
        /// Row1 is the net number of vehicles on register, Row2 all checkups, and Row3 those with
        /// Passed set. The caller chooses the time window of each list.
        /// </summary>
        private static CarReportPeriodView Kch1(IEnumerable<CarOperation> operations, IEnumerable<CheckupOperation> checkups)
        {
            return new CarReportPeriodView { Row1 = OnRegister(operations), Row2 = checkups.Count(), Row3 = checkups.Count(x => x.Passed) };
        }

        /// <summary>
        /// Counts checkups with DocumentIssued and with ForOtherInspectorate separately, so one
        /// checkup can add to both counts.
        /// </summary>
        private static CarReportPeriodView CheckupIssue(IEnumerable<CheckupOperation> checkups)
        {
            return new CarReportPeriodView { CheckupCar = checkups.Count(x => x.DocumentIssued), CheckupForOtherInsp = checkups.Count(x => x.ForOtherInspectorate) };
        }

        /// <summary>
        /// Subtracts deregistrations from registrations: 5 registrations and 2 deregistrations give
        /// 3. Nothing clamps the result, so it drops below zero if the list holds more
        /// deregistrations.
        /// </summary>
        private static int OnRegister(IEnumerable<CarOperation> operations)
        {
            return operations.Count(x => !x.IsDeregistration) - operations.Count(x => x.IsDeregistration);
        }

        /// <summary>
        /// For deregistration, null takes both kinds, true only deregistrations and false only
        /// registrations; a null inspectorateId takes all inspectorates. Both bounds are inclusive.
        /// The filter runs in the query, and the result is materialised so later grouping runs in
        /// memory.
        /// </summary>
        private List<CarOperation> Operations(bool? deregistration, long? inspectorateId, DateTime beginDate, DateTime endDate)
        {
            return _unitOfWork.DbSet<CarOperation>().Where(x => (deregistration == null || x.IsDeregistration == deregistration) && (inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                && x.OperationDate >= beginDate && x.OperationDate <= endDate).ToList();
        }

        /// <summary>
        /// A service centre code of 0 and a false forIndividualUse mean no filter on those fields;
        /// true keeps only checkups marked for individual use.
        /// </summary>
        private List<CheckupOperation> Checkups(long? inspectorateId, DateTime beginDate, DateTime endDate, int serviceCenterCode, bool forIndividualUse)
        {
            return _unitOfWork.DbSet<CheckupOperation>().Where(x => (inspectorateId == null || x.Inspectorate_Id == inspectorateId) && x.CheckupDate >= beginDate && x.CheckupDate <= endDate
                && (serviceCenterCode == 0 || x.ServiceCenterCode == serviceCenterCode) && (!forIndividualUse || x.ForIndividualUse)).ToList();
        }

        /// <summary>
        /// Rows with a null inspectorate are removed before grouping, so Key.Value is always set.
        /// Id and Inspectorate_Id both take the group key, and any field that make left null
        /// becomes 0.
        /// </summary>
        internal static List<CarReportView> ByInspectorate<TRow>(IEnumerable<TRow> rows, Func<TRow, long?> inspectorate, Func<IGrouping<long?, TRow>, CarReportPeriodView> make)
        {
            return rows.Where(x => inspectorate(x) != null).GroupBy(inspectorate).Select(x =>
            {
                var view = make(x);
                return new CarReportView
                {
                    Id = x.Key.Value,
                    Inspectorate_Id = x.Key.Value,
                    TotalCount = view.TotalCount.GetValueOrDefault(),
                    Row1 = view.Row1.GetValueOrDefault(),
                    Row2 = view.Row2.GetValueOrDefault(),
                    Row3 = view.Row3.GetValueOrDefault(),
                    CheckupCar = view.CheckupCar.GetValueOrDefault(),
                    CheckupForOtherInsp = view.CheckupForOtherInsp.GetValueOrDefault()
                };
            }).ToList();
        }

        internal static List<CarReportPeriodView> ByMonth<TRow>(IEnumerable<TRow> rows, Func<TRow, DateTime> date, Func<IGrouping<DateTime, TRow>, CarReportPeriodView> make)
        {
            // Groups by the first day of each record's month and sorts ascending. Any Year and
            // Month set by make are overwritten from the group key.
            return rows.GroupBy(x => new DateTime(date(x).Year, date(x).Month, 1)).OrderBy(x => x.Key).Select(x =>
            {
                var view = make(x);
                view.Year = x.Key.Year;
                view.Month = x.Key.Month;
                return view;
            }).ToList();
        }

        internal static List<CarReportPeriodView> ByYear<TRow>(IEnumerable<TRow> rows, Func<TRow, DateTime> date, Func<IGrouping<int, TRow>, CarReportPeriodView> make)
        {
            // Groups by year in ascending order and overwrites the view's Year with the key.
            return rows.GroupBy(x => date(x).Year).OrderBy(x => x.Key).Select(x =>
            {
                var view = make(x);
                view.Year = x.Key;
                return view;
            }).ToList();
        }

        /// <summary>
        /// Lazily yields first days of months, from the month of beginDate up to endDate; an
        /// endDate before that first day yields nothing. Starting on day 1 keeps AddMonths from
        /// clipping: from the 31st it would give the 28th and then stay on the 28th.
        /// </summary>
        private static IEnumerable<DateTime> Months(DateTime beginDate, DateTime endDate)
        {
            for (var month = new DateTime(beginDate.Year, beginDate.Month, 1); month <= endDate; month = month.AddMonths(1))
            {
                yield return month;
            }
        }
    }
}
