/*
 * Reads temporary-permit issue operations for a period. The private Operations method filters them
 * by optional inspectorate and inclusive dates. Get returns one row with count 1 per operation,
 * while the monthly and yearly counts reuse the grouping helpers of CommonCertificateOperationDAO,
 * so both kinds of document give rows of the same shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    /// <summary>
    /// Выдача временных разрешений
    /// </summary>
    public class TimeResolutionIssueOperationViewDAO : AbstractDAO<TimeResolutionIssueOperation>
    {
        public TimeResolutionIssueOperationViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Выданные за период временные разрешения, по строке на разрешение (inspectorate = null - все инспекции)
        /// </summary>
        public List<CertificateCountView> Get(Inspectorate inspectorate, DateTime beginDate, DateTime endDate)
        {
            // A null inspectorate becomes a null key, which Operations reads as all inspectorates.
            return Operations(inspectorate == null ? (long?)null : inspectorate.Id, beginDate, endDate).Select(x => new CertificateCountView { Id = x.Id, Inspectorate_Id = x.Inspectorate_Id, CertificatesCount = 1 }).ToList();
        }

        /// <summary>
        /// Выдано по месяцам периода
        /// </summary>
        public List<CertificateCountView> GetCountByMonth(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            // Only OperationDate is passed on. Grouping and ordering happen in the shared helper.
            return CommonCertificateOperationDAO.CountByMonth(Operations(inspectorateId, beginDate, endDate).Select(x => x.OperationDate));
        }

        /// <summary>
        /// Выдано по годам периода
        /// </summary>
        public List<CertificateCountView> GetCountByYear(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            return CommonCertificateOperationDAO.CountByYear(Operations(inspectorateId, beginDate, endDate).Select(x => x.OperationDate));
        }

        private List<TimeResolutionIssueOperation> Operations(long? inspectorateId, DateTime beginDate, DateTime endDate)
        {
            // Both bounds are inclusive and are compared including the time of day.
            return _unitOfWork.DbSet<TimeResolutionIssueOperation>().Where(x => (inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                && x.OperationDate >= beginDate && x.OperationDate <= endDate).ToList();
        }
    }
}
