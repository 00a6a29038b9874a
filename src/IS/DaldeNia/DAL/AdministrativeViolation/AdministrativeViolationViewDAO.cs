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
            var decisions = _unitOfWork.DbSet<AdministrationViolationDecision>().ToList();
            return _unitOfWork.DbSet<Core.Data.AdministrativeViolation>().ToList().Select(x =>
            {
                var decision = decisions.Where(d => d.AdministrativeViolation_Id == x.Id).OrderByDescending(d => d.DecisionDate).ThenByDescending(d => d.Id).FirstOrDefault();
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
            return GetAll().FirstOrDefault(x => x.Id == id);
        }
    }
}
