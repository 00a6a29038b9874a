using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    using Certificate = IS.DaldeNia.Core.Data.Certificate;

    /// <summary>
    /// Доступ к сертификатам заводов-изготовителей
    /// </summary>
    public class CertificateDAO : AbstractDAO<Certificate>
    {
        public CertificateDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Сертификаты завода
        /// </summary>
        public List<Certificate> GetCertificateByFactory(OriginFactory originFactory)
        {
            return _unitOfWork.DbSet<Certificate>().Where(x => x.OriginFactory_Id == originFactory.Id).ToList();
        }

        /// <summary>
        /// Действующие сертификаты завода
        /// </summary>
        public List<Certificate> GetActiveCertificate(OriginFactory originFactory)
        {
            return GetCertificateByFactory(originFactory).Where(x => x.IsActive).ToList();
        }

        /// <summary>
        /// Марки, к которым привязан сертификат
        /// </summary>
        public List<Mark> AllMarksByCertificate(long certificate_Id)
        {
            return _unitOfWork.DbSet<MarkOriginFactoryCertificate>().Where(x => x.Certificate_Id == certificate_Id)
                .Select(x => x.MarkOriginFactory.Mark).Distinct().ToList();
        }

        /// <summary>
        /// Сертификат по ключу
        /// </summary>
        public Certificate GetByIdWithoutItems(long id)
        {
            return GetById(id);
        }

        /// <summary>
        /// Снимает сертификат с действия и сохраняет
        /// </summary>
        public void DiactivateAndCommit(long id)
        {
            GetById(id).IsActive = false;
            _unitOfWork.SaveChanges();
        }
    }
}
