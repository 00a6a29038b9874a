using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Доступ к сведениям для УСМТ об исключении записей из реестра
    /// </summary>
    public class USMTExcludeDateFromTheRegistryDAO : AbstractDAO<USMTExcludeDateFromTheRegistry>
    {
        public USMTExcludeDateFromTheRegistryDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
