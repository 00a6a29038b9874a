using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    /// <summary>
    /// Доступ к удостоверениям с данными владельцев
    /// </summary>
    public class CertificateWithPersonInfoViewDAO : AbstractDAO<CertificateWithPersonInfoView>
    {
        public CertificateWithPersonInfoViewDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Последнее выданное удостоверение владельца с номером дела
        /// </summary>
        public CertificateWithPersonInfoView GetLastCertificateForPerson(long personNumber)
        {
            return _unitOfWork.DbSet<CertificateWithPersonInfoView>()
                .Where(x => x.PersonNumber == personNumber)
                .OrderByDescending(x => x.IssueDate)
                .FirstOrDefault();
        }
    }
}
