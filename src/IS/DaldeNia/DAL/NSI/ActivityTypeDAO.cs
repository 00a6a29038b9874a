/*
 * Exposes activity type records for persons through the inherited generic DAO operations; the
 * class adds no queries or behaviour of its own.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к видам деятельности лиц
    /// </summary>
    public class ActivityTypeDAO : AbstractDAO<ActivityType>
    {
        public ActivityTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
