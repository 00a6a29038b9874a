using System.Collections.Generic;
using System.Linq;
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
            return _unitOfWork.DbSet<RegisterCertificateView>().Where(x => x.IsActual).ToList();
        }
    }
}
