/*
 * Data access for mover types, relying entirely on inherited AbstractDAO operations over the
 * supplied unit of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к типам движителя
    /// </summary>
    public class MoverTypeDAO : AbstractDAO<MoverType>
    {
        public MoverTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
