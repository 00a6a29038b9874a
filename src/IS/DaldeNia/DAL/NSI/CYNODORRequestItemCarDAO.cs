using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к машинам из постановлений ФССП
    /// </summary>
    public class CYNODORRequestItemCarDAO : AbstractDAO<CYNODORRequestItemCar>
    {
        public CYNODORRequestItemCarDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Новая запись, добавленная в единицу работы
        /// </summary>
        public CYNODORRequestItemCar Create()
        {
            var item = new CYNODORRequestItemCar();
            _unitOfWork.Add(item);
            return item;
        }
    }
}
