/*
 * Deletes a quadcopter file with everything that hangs on it: each car linked to the file, and
 * each photocopy of those cars. The car's photocopies go first, then the car, then the file
 * through the base deletion.
 */
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Файлы квадрокоптера
    /// </summary>
    public class QuadcopterFileDAO : AbstractDAO<QuadcopterFile>
    {
        public QuadcopterFileDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Удаляет файл с его автомобилями и их кадрами (сохраняется вместе с единицей работы)
        /// </summary>
        public override void Delete(QuadcopterFile item)
        {
            foreach (var car in _unitOfWork.DbSet<QuadcopterCar>().Where(x => x.QuadcopterFile_Id == item.Id).ToList())
            {
                // Photocopies point to a car by the object type "QuadcopterCar" and the car's id,
                // not by a foreign key, so they have to be found by this query.
                foreach (var photo in _unitOfWork.DbSet<Photocopy>().Where(x => x.ObjectType == "QuadcopterCar" && x.Object_Id == car.Id).ToList())
                {
                    _unitOfWork.Remove(photo);
                }
                _unitOfWork.Remove(car);
            }
            base.Delete(item);
        }
    }
}
