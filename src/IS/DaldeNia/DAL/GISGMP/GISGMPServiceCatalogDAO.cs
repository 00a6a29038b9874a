using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.GISGMP
{
    /// <summary>
    /// Доступ к каталогу услуг ГИС ГМП
    /// </summary>
    public class GISGMPServiceCatalogDAO : AbstractDAO<GISGMPServiceCatalog>
    {
        public GISGMPServiceCatalogDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
