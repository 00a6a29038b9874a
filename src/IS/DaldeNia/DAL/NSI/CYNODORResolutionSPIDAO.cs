/*
 * Gives CYNODORResolutionSPI records the inherited AbstractDAO data access over the given unit of
 * work, with no added members.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Постановления СПИ
    /// </summary>
    public class CYNODORResolutionSPIDAO : AbstractDAO<CYNODORResolutionSPI>
    {
        public CYNODORResolutionSPIDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
