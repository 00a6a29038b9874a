using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Доступ к сведениям для УСМТ о недействительных документах
    /// </summary>
    public class USMTUnavailableDocumentsDAO : AbstractDAO<USMTUnavailableDocuments>
    {
        public USMTUnavailableDocumentsDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
