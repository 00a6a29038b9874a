using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к наименованиям машин
    /// </summary>
    public class CarNameDAO : AbstractDAO<CarName>
    {
        public CarNameDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Переносит наименование машины в другую группу и сохраняет
        /// </summary>
        public void ChangeMarkGroup(long carName_Id, long markGroup_Id)
        {
            var carName = GetById(carName_Id);
            carName.MarkGroup_Id = markGroup_Id;
            carName.MarkGroup = _unitOfWork.Find<MarkGroup>(markGroup_Id);
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Снимает запись с действия и сохраняет
        /// </summary>
        public void DeactivateAndCommit(long id)
        {
            GetById(id).IsActive = false;
            _unitOfWork.SaveChanges();
        }
    }
}
