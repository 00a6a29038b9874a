using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>
    /// Доступ к операциям с ТС
    /// </summary>
    public class CarOperationDAO : AbstractDAO<CarOperation>
    {
        public CarOperationDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Ключ категории ТС операции по группе марок ТС (null, если не определяется)
        /// </summary>
        public long? GetCategory(CarOperation operation)
        {
            return operation.Car?.Mark?.CarName?.MarkGroup?.Category_Id;
        }
    }
}
