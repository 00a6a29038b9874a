/*
 * Returns one page of certificate-with-person rows, narrowed to one inspectorate when an
 * inspectorate id is given, and reports the full match count under "total".
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Infrastructure.ParamQuery;

namespace IS.DaldeNia.BLL.Certificate.BLL
{
    /// <summary>
    /// Выбор удостоверений
    /// </summary>
    public class CertificateSelectionBLL
    {
        private readonly UnitOfWork _context;

        public CertificateSelectionBLL(List<RoleRight> userRights, UnitOfWork context)
        {
            _context = context;
        }

        /// <summary>
        /// Страница удостоверений инспекции (всех, если инспекция не задана); param получает общее число строк ("total")
        /// </summary>
        public List<DomainObject> GetData(BaseQueryParam queryParam, out Dictionary<string, object> param)
        {
            var query = _context.DbSet<CertificateWithPersonInfoView>().AsQueryable();
            if (queryParam.inspectorate_Id.HasValue)
            {
                query = query.Where(x => x.Inspectorate_Id == queryParam.inspectorate_Id);
            }
            // The whole filtered set is loaded and ordered by Id, so "total" counts every match
            // and pages keep the same order between calls.
            var rows = query.OrderBy(x => x.Id).ToList();
            param = new Dictionary<string, object> { { "total", rows.Count } };
            // start is 1-based: with start 1 and limit 25 it returns rows 1–25, and with start 26
            // it returns rows 26–50. Skip treats a negative count as 0.
            return rows.Skip(queryParam.start - 1).Take(queryParam.limit).Cast<DomainObject>().ToList();
        }
    }
}
