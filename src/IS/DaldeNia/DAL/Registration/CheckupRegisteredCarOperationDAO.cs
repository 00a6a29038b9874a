using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>
    /// Доступ к операциям техосмотра зарегистрированных ТС
    /// </summary>
    public class CheckupRegisteredCarOperationDAO : AbstractDAO<CheckupRegisteredCarOperation>
    {
        public CheckupRegisteredCarOperationDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Наибольший номер акта инспектора (null, если актов нет)
        /// </summary>
        public int? MaxNumberAct(long inspectorId)
        {
            return _unitOfWork.DbSet<CheckupRegisteredCarOperation>().Where(x => x.Inspector_Id == inspectorId).Max(x => x.NumberAct);
        }
    }
}
