using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Доступ к сведениям для УСМТ о списанных или похищенных бланках
    /// </summary>
    public class USMTWrittenOrStealingSpecialDocumentDAO : AbstractDAO<USMTWrittenOrStealingSpecialDocument>
    {
        public USMTWrittenOrStealingSpecialDocumentDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
