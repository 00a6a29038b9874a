/*
 * Gives CYNODORRequestServiceReciepient records the data access inherited from AbstractDAO, over
 * the given unit of work, adding nothing of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Отделения ФССП - получатели запросов
    /// </summary>
    public class CYNODORRequestServiceReciepientDAO : AbstractDAO<CYNODORRequestServiceReciepient>
    {
        public CYNODORRequestServiceReciepientDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
