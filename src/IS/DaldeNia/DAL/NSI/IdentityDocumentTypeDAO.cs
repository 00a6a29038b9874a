using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к видам документов, удостоверяющих личность
    /// </summary>
    public class IdentityDocumentTypeDAO : AbstractDAO<IdentityDocumentType>
    {
        public IdentityDocumentTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Вид документа по коду (null, если его нет)
        /// </summary>
        public IdentityDocumentType GetByCode(int code)
        {
            return _unitOfWork.DbSet<IdentityDocumentType>().FirstOrDefault(e => e.Code == code);
        }
    }
}
