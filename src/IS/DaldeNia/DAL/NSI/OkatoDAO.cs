using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к кодам ОКАТО
    /// </summary>
    public class OkatoDAO : AbstractDAO<OKATO>
    {
        public OkatoDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Коды территории инспекции
        /// </summary>
        public List<OKATO> GetByInspectorateId(long inspectorateId)
        {
            return _unitOfWork.DbSet<OKATO>().Where(e => e.Inspectorate_Id == inspectorateId).OrderBy(e => e.Code).ToList();
        }

        /// <summary>
        /// Коды территории инспекции и, кроме них, код code
        /// </summary>
        public List<OKATO> GetByInspectorateIdOrCode(string code, long inspectorateId)
        {
            return _unitOfWork.DbSet<OKATO>().Where(e => e.Inspectorate_Id == inspectorateId || e.Code == code).OrderBy(e => e.Code).ToList();
        }
    }
}
