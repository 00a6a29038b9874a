using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к ответам ФССП
    /// </summary>
    public class CYNODORReplyDAO : AbstractDAO<CYNODORReply>
    {
        public CYNODORReplyDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Новая запись, добавленная в единицу работы
        /// </summary>
        public CYNODORReply Create()
        {
            var item = new CYNODORReply();
            _unitOfWork.Add(item);
            return item;
        }
    }
}
