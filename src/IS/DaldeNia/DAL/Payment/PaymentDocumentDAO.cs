/*
 * Gives data access to payment document records through the generic base class, with no queries of
 * its own.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Payment
{
    /// <summary>
    /// Доступ к платёжным документам
    /// </summary>
    public class PaymentDocumentDAO : AbstractDAO<PaymentDocument>
    {
        public PaymentDocumentDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
