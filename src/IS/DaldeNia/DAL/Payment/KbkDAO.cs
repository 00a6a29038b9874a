using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Payment
{
    /// <summary>
    /// Доступ к кодам бюджетной классификации
    /// </summary>
    public class KbkDAO : AbstractDAO<KBK>
    {
        public KbkDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Коды группы платежей
        /// </summary>
        public List<KBK> GetAllByGroup(long paymentGroupId)
        {
            return _unitOfWork.DbSet<KBK>().Where(e => e.PaymentGroup_Id == paymentGroupId).OrderBy(e => e.Code).ToList();
        }
    }
}
