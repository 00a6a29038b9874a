using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к машинам ответов ФССП
    /// </summary>
    public class CYNODORReplyCarDAO : AbstractDAO<CYNODORReplyCar>
    {
        public CYNODORReplyCarDAO(UnitOfWorkBase unitOfWork)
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
        public void DeleteFromLocal(CYNODORReplyCar item)
        {
            _unitOfWork.Remove(item);
            RemoveFromReplyItem(item);
        }

        /// <summary>
        /// Удаляет машину и убирает её из машин строки ответа
        /// </summary>
        public override void Delete(CYNODORReplyCar item)
        {
            base.Delete(item);
            RemoveFromReplyItem(item);
        }

        private static void RemoveFromReplyItem(CYNODORReplyCar item)
        {
            if (item.CYNODORReplyItem != null)
            {
                item.CYNODORReplyItem.CYNODORReplyCar.Remove(item);
            }
        }

        /// <summary>
        /// Машины найденного владельца строки запроса
        /// </summary>
        public List<CYNODORReplyCar> GetWithOwner(CYNODORRequestItem item)
        {
            if (item == null || item.CYNODORReplyItem == null)
            {
                return new List<CYNODORReplyCar>();
            }
            var replyItemId = item.CYNODORReplyItem.Id;
            return replyItemId == 0 ? item.CYNODORReplyItem.CYNODORReplyCar.ToList() : _unitOfWork.DbSet<CYNODORReplyCar>().Where(x => x.CYNODORReplyItem_Id == replyItemId).ToList();
        }

        /// <summary>
        /// Машины ответа на строку запроса
        /// </summary>
        public List<CYNODORReplyCar> Get(long requestItemId)
        {
            return _unitOfWork.DbSet<CYNODORReplyCar>().ToList().Where(x => x.CYNODORReplyItem != null && x.CYNODORReplyItem.CYNODORRequestItem_Id == requestItemId).ToList();
        }

        /// <summary>
        /// Машина со строкой ответа и её строкой запроса
        /// </summary>
        public CYNODORReplyCar GetByIdWithReplyItem(long id)
        {
            return GetById(id);
        }
    }
}
