using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Доступ к справочнику УСМТ типов машин
    /// </summary>
    public class USMTDictionaryCarNameDAO : AbstractDAO<USMTDictionaryCarName>
    {
        public USMTDictionaryCarNameDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
