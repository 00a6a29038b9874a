using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>
    /// Административные правонарушения для отчётов
    /// </summary>
    public class AdministrativeViolationViewDAO : AbstractDAO<Core.Data.AdministrativeViolation>
    {
        public AdministrativeViolationViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Протоколы за период (inspectorate = null - все инспекции)
        /// </summary>
        public List<AdministrativeViolationView> Get(Inspectorate inspectorate, DateTime beginDate, DateTime endDate)
        {
            return Violations(inspectorate == null ? (long?)null : inspectorate.Id, beginDate, endDate)
                .Select(x => new AdministrativeViolationView { Inspectorate_Id = x.Inspectorate_Id, FineSum = x.FineSum, PaidSum = x.PaidSum, Month = x.ViolationDate.Month, Year = x.ViolationDate.Year }).ToList();
        }

        /// <summary>
        /// Число протоколов, наложено и оплачено по месяцам периода
        /// </summary>
        public List<AdministrativeViolationView> GetCountByMonth(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            return Violations(inspectorateId, beginDate, endDate).GroupBy(x => new { x.ViolationDate.Year, x.ViolationDate.Month }).OrderBy(x => x.Key.Year).ThenBy(x => x.Key.Month)
                .Select(x => new AdministrativeViolationView { Year = x.Key.Year, Month = x.Key.Month, ViolationsCount = x.Count(), PriceSum = x.Sum(v => v.FineSum), PaidSum = x.Sum(v => v.PaidSum) }).ToList();
        }

        /// <summary>
        /// Число протоколов, наложено и оплачено по годам периода
        /// </summary>
        public List<AdministrativeViolationView> GetCountByYear(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            return Violations(inspectorateId, beginDate, endDate).GroupBy(x => x.ViolationDate.Year).OrderBy(x => x.Key)
                .Select(x => new AdministrativeViolationView { Year = x.Key, ViolationsCount = x.Count(), PriceSum = x.Sum(v => v.FineSum), PaidSum = x.Sum(v => v.PaidSum) }).ToList();
        }

        private List<Core.Data.AdministrativeViolation> Violations(long? inspectorateId, DateTime beginDate, DateTime endDate)
        {
            return _unitOfWork.DbSet<Core.Data.AdministrativeViolation>().Where(x => (inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                && x.ViolationDate >= beginDate && x.ViolationDate <= endDate).ToList();
        }
    }
}
