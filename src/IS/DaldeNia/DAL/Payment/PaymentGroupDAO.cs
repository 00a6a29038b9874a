using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Payment
{
    /// <summary>
    /// Доступ к группам платежей
    /// </summary>
    public class PaymentGroupDAO : AbstractDAO<PaymentGroup>
    {
        public PaymentGroupDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Группа по ключу, без связанных записей (null, если её нет)
        /// </summary>
        public PaymentGroup GetByIdWithoutItems(long id)
        {
            return _unitOfWork.DbSet<PaymentGroup>().FirstOrDefault(e => e.Id == id);
        }
    }
}
