/*
 * Builds report rows about administrative violations from the violation and decision sets of the
 * unit of work. GetAll pairs each violation with its latest decision in memory. The period methods
 * share the private Violations filter: Get maps one row per violation, and GetCountByMonth and
 * GetCountByYear group the rows and sum fines and payments.
 */
using System;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.Platform.Core.Data;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>
    /// Правонарушения с последним постановлением (представление)
    /// </summary>
    public class AdministrativeViolationViewDAO : AbstractDAO<AdministrativeViolationView>
    {
        public AdministrativeViolationViewDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Все правонарушения с последним постановлением
        /// </summary>
        public override List<AdministrativeViolationView> GetAll()
        {
            // All decisions are loaded once, and the lookup below filters this in-memory list for
            // each violation.
            var decisions = _unitOfWork.DbSet<AdministrationViolationDecision>().ToList();
            return _unitOfWork.DbSet<Core.Data.AdministrativeViolation>().ToList().Select(x =>
            {
                // The latest decision is the one with the highest DecisionDate, and among equal
                // dates the one with the highest Id. A violation without decisions gets null here.
                var decision = decisions.Where(d => d.AdministrativeViolation_Id == x.Id).OrderByDescending(d => d.DecisionDate).ThenByDescending(d => d.Id).FirstOrDefault();
                // With no decision, the decision key and date stay null and FineSum is 0.
                return new AdministrativeViolationView
                {
                    Id = x.Id,
                    Article = x.Article,
                    ViolationDate = x.ViolationDate,
                    ViolatorName = x.ViolatorName,
                    Inspectorate_Id = x.Inspectorate_Id,
                    AdministrationViolationDecision_Id = decision == null ? (long?)null : decision.Id,
                    DecisionDate = decision == null ? null : decision.DecisionDate,
                    FineSum = decision == null ? 0 : decision.FineSum
                };
            }).ToList();
        }

        /// <summary>
        /// Правонарушение по ключу или null
        /// </summary>
        public override AdministrativeViolationView GetById(long id)
        {
            // Builds the whole joined list through GetAll and returns the matching row, or null
            // when no violation has this key.
            return GetAll().FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Протоколы за период (inspectorate = null - все инспекции)
        /// </summary>
        public List<AdministrativeViolationView> Get(Inspectorate inspectorate, DateTime beginDate, DateTime endDate)
        {
            // A null inspectorate becomes a null key, which Violations reads as every
            // inspectorate. Month and Year come from ViolationDate so that callers can group the
            // rows themselves.
            return Violations(inspectorate == null ? (long?)null : inspectorate.Id, beginDate, endDate)
                .Select(x => new AdministrativeViolationView { Inspectorate_Id = x.Inspectorate_Id, FineSum = x.FineSum, PaidSum = x.PaidSum, Month = x.ViolationDate.Value.Month, Year = x.ViolationDate.Value.Year }).ToList();
        }

        /// <summary>
        /// Число протоколов, наложено и оплачено по месяцам периода
        /// </summary>
        public List<AdministrativeViolationView> GetCountByMonth(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            // Example: two violations in month 3 of one year with fines 500 and 300 and payments 0
            // and 300 give one row with ViolationsCount 2, PriceSum 800 and PaidSum 300. Months
            // without violations give no row, and rows are sorted by year, then month.
            return Violations(inspectorateId, beginDate, endDate).GroupBy(x => new { x.ViolationDate.Value.Year, x.ViolationDate.Value.Month }).OrderBy(x => x.Key.Year).ThenBy(x => x.Key.Month)
                .Select(x => new AdministrativeViolationView { Year = x.Key.Year, Month = x.Key.Month, ViolationsCount = x.Count(), PriceSum = x.Sum(v => v.FineSum), PaidSum = x.Sum(v => v.PaidSum) }).ToList();
        }

        /// <summary>
        /// Число протоколов, наложено и оплачено по годам периода
        /// </summary>
        public List<AdministrativeViolationView> GetCountByYear(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            return Violations(inspectorateId, beginDate, endDate).GroupBy(x => x.ViolationDate.Value.Year).OrderBy(x => x.Key)
                .Select(x => new AdministrativeViolationView { Year = x.Key, ViolationsCount = x.Count(), PriceSum = x.Sum(v => v.FineSum), PaidSum = x.Sum(v => v.PaidSum) }).ToList();
        }

        private List<Core.Data.AdministrativeViolation> Violations(long? inspectorateId, DateTime beginDate, DateTime endDate)
        {
            // Both date bounds are inclusive and are compared as full DateTime values. A null
            // ViolationDate fails both comparisons, so the .Value reads in the callers only see
            // dates that are set.
            return _unitOfWork.DbSet<Core.Data.AdministrativeViolation>().Where(x => (inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                && x.ViolationDate >= beginDate && x.ViolationDate <= endDate).ToList();
        }
    }
}
