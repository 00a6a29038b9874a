/*
 * Gives access to ActionType records through the generic AbstractDAO operations only, with no
 * queries of its own.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Operation
{
    /// <summary>
    /// Доступ к видам действий
    /// </summary>
    public class ActionTypeDAO : AbstractDAO<ActionType>
    {
        public ActionTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
