using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Заявления об отзыве и погашении исполнительных документов
    /// </summary>
    public class CYNODORRequestServiceCancelDAO : AbstractDAO<CYNODORRequestServiceCancel>
    {
        public CYNODORRequestServiceCancelDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
