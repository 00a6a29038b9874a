/*
 * Reads and writes the links between a mark's origin factories and their certificates through the
 * shared unit of work. Two methods look links up by key. One attaches a certificate to a link and
 * commits at once. NotInUse checks whether a link's certificate is shared by any other link.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    using Certificate = IS.DaldeNia.Core.Data.Certificate;

    /// <summary>
    /// Доступ к сертификатам заводов марок
    /// </summary>
    public class MarkOriginFactoryCertificateDAO : AbstractDAO<MarkOriginFactoryCertificate>
    {
        public MarkOriginFactoryCertificateDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Сертификаты завода марки
        /// </summary>
        public List<MarkOriginFactoryCertificate> Get(MarkOriginFactory markOriginFactory)
        {
            // markOriginFactory must not be null, since its Id is read; with no links the result
            // is an empty list.
            return _unitOfWork.DbSet<MarkOriginFactoryCertificate>().Where(x => x.MarkOriginFactory_Id == markOriginFactory.Id).ToList();
        }

        /// <summary>
        /// Привязывает сертификат к заводу марки и сохраняет
        /// </summary>
        public void AddCertificateToMarkOriginFactoryCertificate(Certificate certificate, MarkOriginFactoryCertificate markOriginFactoryCertificate)
        {
            markOriginFactoryCertificate.Certificate = certificate;
            Add(markOriginFactoryCertificate);
            // SaveChanges commits everything pending in the unit of work, not only this link.
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Привязка сертификата к заводу марки
        /// </summary>
        public MarkOriginFactoryCertificate GetOnMarkOriginFactoryAndCertificate(long markOriginFactory_Id, long certificate_Id)
        {
            // Returns null when no link matches and the first match if there are several.
            return _unitOfWork.DbSet<MarkOriginFactoryCertificate>().FirstOrDefault(x => x.MarkOriginFactory_Id == markOriginFactory_Id && x.Certificate_Id == certificate_Id);
        }

        /// <summary>
        /// Сертификат привязки не используется другими марками
        /// </summary>
        public bool NotInUse(long id)
        {
            var link = GetById(id);
            // The link's own id is excluded so it does not count itself: if link 7 and link 9 both
            // hold certificate 3, NotInUse(7) is false.
            return !_unitOfWork.DbSet<MarkOriginFactoryCertificate>().Any(x => x.Certificate_Id == link.Certificate_Id && x.Id != id);
        }
    }
}
