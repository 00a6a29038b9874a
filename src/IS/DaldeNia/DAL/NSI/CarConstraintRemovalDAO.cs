using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к снятиям запрещений на машины
    /// </summary>
    public class CarConstraintRemovalDAO : AbstractDAO<CarConstraintRemoval>
    {
        public CarConstraintRemovalDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Новое снятие запрещения, добавленное в единицу работы
        /// </summary>
        public CarConstraintRemoval Create()
        {
            var item = new CarConstraintRemoval();
            _unitOfWork.Add(item);
            return item;
        }
    }
}
