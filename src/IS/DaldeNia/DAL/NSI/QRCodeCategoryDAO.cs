using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к категориям платежей для QR-кода
    /// </summary>
    public class QRCodeCategoryDAO : AbstractDAO<QRCodeCategory>
    {
        public QRCodeCategoryDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
