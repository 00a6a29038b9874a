using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к строкам ответов ФССП
    /// </summary>
    public class CYNODORReplyItemDAO : AbstractDAO<CYNODORReplyItem>
    {
        public CYNODORReplyItemDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Новая запись, добавленная в единицу работы
        /// </summary>
        public CYNODORReplyItem Create()
        {
            var item = new CYNODORReplyItem();
            _unitOfWork.Add(item);
            return item;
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
        public void DeleteFromLocal(CYNODORReplyItem item)
        {
            _unitOfWork.Remove(item);
        }

        /// <summary>
        /// Удаляет строку ответа по ключу
        /// </summary>
        public void Delete(long id)
        {
            Delete(GetById(id));
        }

        /// <summary>
        /// Удостоверение тракториста из ответа на строку запроса (null, если его нет)
        /// </summary>
        public CYNODORReplyUtm GetReplyUtmByRequestItem(CYNODORRequestItem requestItem)
        {
            var replyItem = _unitOfWork.DbSet<CYNODORReplyItem>().FirstOrDefault(x => x.CYNODORRequestItem_Id == requestItem.Id);
            return replyItem == null ? null : replyItem.CYNODORReplyUtm;
        }
    }
}
