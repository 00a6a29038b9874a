/*
 * Sums payments over a date period, grouped by inspectorate, by calendar month or by year. Each
 * report loads the matching rows into memory with one query, then groups and sums them there. The
 * month and year reports share the Payments filter. The inspectorate report has its own filter,
 * which also drops payments without an inspectorate. Payment kind 9 takes every kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Payment
{
    /// <summary>
    /// Отчёты по поступившим платежам
    /// </summary>
    public class PaymentReportDAO : AbstractDAO<Core.Data.Payment>
    {
        public PaymentReportDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Поступления за период по инспекциям; вид 1 - госпошлина, 3 - сборы, 5 - штрафы, 9 - все
        /// </summary>
        public List<PaymentReportView> ReportPaymentSDByInspectorate(long? inspectorateId, DateTime beginDate, DateTime endDate, int paymentKind)
        {
            // Null inspectorates are excluded in the query, so the Value call in the grouping
            // cannot fail. Only inspectorates with at least one matching payment get a row.
            return _unitOfWork.DbSet<Core.Data.Payment>().Where(x => x.Inspectorate_Id != null && (inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                    && x.PaymentDate >= beginDate && x.PaymentDate <= endDate && (paymentKind == 9 || x.PaymentKind == paymentKind)).ToList()
                .GroupBy(x => x.Inspectorate_Id.Value)
                .Select(x => new PaymentReportView { Id = x.Key, PeriodPaymentSum = x.Sum(p => p.Sum) }).ToList();
        }

        /// <summary>
        /// Поступления вида paymentKind (9 - все) по месяцам периода
        /// </summary>
        public List<PaymentReportView> ReportPaymentSDByMonth(long? inspectorateId, DateTime beginDate, DateTime endDate, int paymentKind)
        {
            // Only months that have payments get a row; months in the period with none are absent
            // rather than zero.
            return Payments(inspectorateId, beginDate, endDate, paymentKind).GroupBy(x => new { x.PaymentDate.Year, x.PaymentDate.Month }).OrderBy(x => x.Key.Year).ThenBy(x => x.Key.Month)
                .Select(x => new PaymentReportView { Year = x.Key.Year, Month = x.Key.Month, PeriodPaymentSum = x.Sum(p => p.Sum) }).ToList();
        }

        /// <summary>
        /// Поступления вида paymentKind (9 - все) по годам периода
        /// </summary>
        public List<PaymentReportView> ReportPaymentSDByYear(long? inspectorateId, DateTime beginDate, DateTime endDate, int paymentKind)
        {
            return Payments(inspectorateId, beginDate, endDate, paymentKind).GroupBy(x => x.PaymentDate.Year).OrderBy(x => x.Key)
                .Select(x => new PaymentReportView { Year = x.Key, PeriodPaymentSum = x.Sum(p => p.Sum) }).ToList();
        }

        /// <summary>
        /// Both period bounds are inclusive and are compared as full date-times, so an end date at
        /// midnight leaves out later payments that day. A null inspectorate takes all payments,
        /// including those with no inspectorate.
        /// </summary>
        private List<Core.Data.Payment> Payments(long? inspectorateId, DateTime beginDate, DateTime endDate, int paymentKind)
        {
            return _unitOfWork.DbSet<Core.Data.Payment>().Where(x => (inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                && x.PaymentDate >= beginDate && x.PaymentDate <= endDate && (paymentKind == 9 || x.PaymentKind == paymentKind)).ToList();
        }
    }
}
