using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Доступ к сведениям для УСМТ об ограничении регистрационных действий
    /// </summary>
    public class USMTCarRestrictionAboutRegistrationDAO : AbstractDAO<USMTCarRestrictionAboutRegistration>
    {
        public USMTCarRestrictionAboutRegistrationDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
