using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к удостоверениям тракториста в ответах ФССП
    /// </summary>
    public class CYNODORReplyUtmDAO : AbstractDAO<CYNODORReplyUtm>
    {
        public CYNODORReplyUtmDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Запись ещё не сохранена (есть только в единице работы)
        /// </summary>
        public bool IsLocal(long id)
        {
            return id == 0;
        }

        /// <summary>
        /// Убирает несохранённую запись из единицы работы
        /// </summary>
        public void DeleteFromLocal(CYNODORReplyUtm item)
        {
            _unitOfWork.Remove(item);
        }
    }
}
