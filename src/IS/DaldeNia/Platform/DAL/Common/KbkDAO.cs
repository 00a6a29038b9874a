using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к КБК
    /// </summary>
    public class KbkDAO : AbstractDAO<KBK>
    {
        public KbkDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// КБК группы платежей paymentGroupId по коду
        /// </summary>
        public List<KBK> GetAllByGroup(long paymentGroupId)
        {
            return _unitOfWork.DbSet<KBK>().Where(e => e.PaymentGroup_Id == paymentGroupId).OrderBy(e => e.Code).ToList();
        }
    }
}
