using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    /// <summary>
    /// Доступ к удостоверениям с данными владельцев (только чтение)
    /// </summary>
    public class CertificateWithPersonInfoViewDAOFake : AbstractDAO<CertificateWithPersonInfoView>
    {
        public CertificateWithPersonInfoViewDAOFake(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
