using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к скан-копиям
    /// </summary>
    public class PhotocopyDAO : AbstractDAO<Photocopy>
    {
        public PhotocopyDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Копии объекта по порядку номеров; type, если задан, отбирает копии одного вида
        /// </summary>
        public List<Photocopy> GetByObjectTypeAndId(string objectType, long objectId, string type)
        {
            return _unitOfWork.DbSet<Photocopy>().Where(e => e.ObjectType == objectType && e.Object_Id == objectId && (type == null || e.Type == type)).OrderBy(e => e.Number).ToList();
        }
    }
}
