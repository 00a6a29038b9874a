/*
 * Creates car constraints in the unit of work and loads a car's constraints together with their
 * types and removals. Get runs two extra queries per constraint to fill both collections, then
 * sets HasRemoval from the removals it found.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к запрещениям на машины
    /// </summary>
    public class CarConstraintDAO : AbstractDAO<CarConstraint>
    {
        public CarConstraintDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Новое запрещение, добавленное в единицу работы
        /// </summary>
        public CarConstraint Create()
        {
            var item = new CarConstraint();
            _unitOfWork.Add(item);
            return item;
        }

        /// <summary>
        /// Запрещения машины (инспекции inspectorateId, если она задана) с видами и снятиями
        /// </summary>
        public List<CarConstraint> Get(long carId, long? inspectorateId)
        {
            // A null inspectorateId returns the car's constraints from every inspectorate.
            var constraints = _unitOfWork.DbSet<CarConstraint>().Where(x => x.Car_Id == carId && (!inspectorateId.HasValue || x.Inspectorate_Id == inspectorateId)).ToList();
            foreach (var constraint in constraints)
            {
                var id = constraint.Id;
                constraint.CarConstraintCarConstraintType = _unitOfWork.DbSet<CarConstraintCarConstraintType>().Where(x => x.CarConstraint_Id == id).ToList();
                constraint.CarConstraintRemoval = _unitOfWork.DbSet<CarConstraintRemoval>().Where(x => x.CarConstraint_Id == id).ToList();
                // HasRemoval is recomputed on each load: 2 removals give true, none gives false.
                constraint.HasRemoval = constraint.CarConstraintRemoval.Count > 0;
            }
            return constraints;
        }
    }
}
