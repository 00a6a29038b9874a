/*
 * Reads issued certificates and counts certificate operations for a period. The private Operations
 * method selects operations by temporary or permanent kind, optional inspectorate and inclusive
 * dates. The public methods either turn each operation into a row with count 1 or pass the
 * operation dates to CountByMonth and CountByYear, which TimeResolutionIssueOperationViewDAO also
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    /// <summary>
    /// Доступ к операциям с удостоверениями тракториста-машиниста
    /// </summary>
    public class CommonCertificateOperationDAO : AbstractDAO<RegisterCertificateView>
    {
        public CommonCertificateOperationDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Действующие выданные удостоверения
        /// </summary>
        public List<RegisterCertificateView> GetAllRegisterCertificateActual()
        {
            // Returns only the rows flagged IsActual, with no date or inspectorate filter.
            return _unitOfWork.DbSet<RegisterCertificateView>().Where(x => x.IsActual).ToList();
        }

        /// <summary>
        /// Выданные за период удостоверения, по строке на удостоверение: isTemp - временные, иначе постоянные
        /// </summary>
        public List<CertificateCountView> GetRegisterCertificate(bool isTemp, DateTime beginDate, DateTime endDate)
        {
            // No inspectorate filter is applied here. Each row has CertificatesCount 1 and the
            // inspectorate of the operation, so the caller can sum by inspectorate.
            return Operations(isTemp, beginDate, endDate, null).Select(x => new CertificateCountView { Id = x.Id, Inspectorate_Id = x.Inspectorate_Id, CertificatesCount = 1 }).ToList();
        }

        /// <summary>
        /// Выдано по месяцам периода
        /// </summary>
        public List<CertificateCountView> GetCountRegisterCertificateByMonth(bool isTemp, DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            return CountByMonth(Operations(isTemp, beginDate, endDate, inspectorateId).Select(x => x.OperationDate));
        }

        /// <summary>
        /// Выдано по годам периода
        /// </summary>
        public List<CertificateCountView> GetCountRegisterCertificateByYear(bool isTemp, DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            return CountByYear(Operations(isTemp, beginDate, endDate, inspectorateId).Select(x => x.OperationDate));
        }

        internal static List<CertificateCountView> CountByMonth(IEnumerable<DateTime> dates)
        {
            // Example: two dates in month 2 and one in month 5 of the same year give two rows with
            // counts 2 and 1, ordered by year, then month. Empty input gives an empty list, and Id
            // and Inspectorate_Id keep their default values.
            return dates.GroupBy(x => new { x.Year, x.Month }).OrderBy(x => x.Key.Year).ThenBy(x => x.Key.Month)
                .Select(x => new CertificateCountView { Year = x.Key.Year, Month = x.Key.Month, CertificatesCount = x.Count() }).ToList();
        }

        internal static List<CertificateCountView> CountByYear(IEnumerable<DateTime> dates)
        {
            // Gives one row per year found in the input, in ascending order. Years with no dates
            // are absent.
            return dates.GroupBy(x => x.Year).OrderBy(x => x.Key).Select(x => new CertificateCountView { Year = x.Key, CertificatesCount = x.Count() }).ToList();
        }

        private List<CommonCertificateOperation> Operations(bool isTemp, DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            // isTemp must match exactly. A null inspectorateId keeps all inspectorates, and both
            // date bounds are inclusive.
            return _unitOfWork.DbSet<CommonCertificateOperation>().Where(x => x.IsTemp == isTemp && (inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                && x.OperationDate >= beginDate && x.OperationDate <= endDate).ToList();
        }
    }
}
