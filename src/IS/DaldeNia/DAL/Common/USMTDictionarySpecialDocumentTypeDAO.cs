using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Доступ к справочнику УСМТ видов документов
    /// </summary>
    public class USMTDictionarySpecialDocumentTypeDAO : AbstractDAO<USMTDictionarySpecialDocumentType>
    {
        public USMTDictionarySpecialDocumentTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Наименование вида документа УСМТ для вида и подвида бланка строгой отчётности (null, если соответствия нет)
        /// </summary>
        public string GetBySpecialDocumentType(long? specialDocumentTypeId, long specialDocumentSubtypeId)
        {
            return _unitOfWork.DbSet<USMTDictionarySpecialDocumentType>()
                .Where(x => x.SpecialDocumentType_Id == specialDocumentTypeId && x.SpecialDocumentSubtype_Id == specialDocumentSubtypeId)
                .Select(x => x.Name)
                .FirstOrDefault();
        }
    }
}
