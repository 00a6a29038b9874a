/*
 * Loads, creates, numbers, deletes and lists CYNODORRequest records through the shared unit of
 * work. GetById fills the request's item list through CYNODORRequestItemDAO.GetWithItems.
 * GetMaxIdentity gives the highest Identity for numbering new requests. DeleteEntity removes the
 * whole dependent graph, children first, and commits it with one SaveChanges. GetAllView projects
 * an inspectorate's requests into list rows. Create only adds the request to the unit of work, and
 * nothing is written until the caller saves.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к запросам ФССП
    /// </summary>
    public class CYNODORRequestDAO : AbstractDAO<CYNODORRequest>
    {
        public CYNODORRequestDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Запрос со строками, их машинами из постановлений и машинами найденных владельцев
        /// </summary>
        public override CYNODORRequest GetById(long id)
        {
            var request = base.GetById(id);
            if (request != null)
            {
                // withReply is true, so each item gets the reply cars of its reply as well as its
                // own request cars. A request that is not found returns null and skips this extra
                // load.
                request.CYNODORRequestItem = new CYNODORRequestItemDAO(_unitOfWork).GetWithItems(id, true);
            }
            return request;
        }

        /// <summary>
        /// Новый запрос, добавленный в единицу работы
        /// </summary>
        public CYNODORRequest Create()
        {
            var request = new CYNODORRequest();
            _unitOfWork.Add(request);
            return request;
        }

        /// <summary>
        /// Наибольший номер запроса (0, если запросов нет)
        /// </summary>
        public int GetMaxIdentity()
        {
            // Casting to int? makes Max return null on an empty table instead of throwing, and ??
            // turns that null into 0. For example, Identity values 3 and 7 give 7, and no rows
            // give 0.
            return _unitOfWork.DbSet<CYNODORRequest>().Select(x => (int?)x.Identity).Max() ?? 0;
        }

        /// <summary>
        /// Удаляет запрос с его строками, ограничениями УТМ, ответом, машинами и удостоверениями ответа и сохраняет удаление
        /// </summary>
        public void DeleteEntity(CYNODORRequest request)
        {
            // The items are read once, and their ids are reused so every dependent table is
            // filtered by the same set. Rows are removed before the rows they point to: reply cars
            // and UTM before reply items, item cars and limitations before items, and the request
            // before its reply.
            var items = _unitOfWork.DbSet<CYNODORRequestItem>().Where(x => x.CYNODORRequest_Id == request.Id).ToList();
            var itemIds = items.Select(x => x.Id).ToList();
            // Reply items are found by their link to one of this request's items. Rows with no
            // link (HasValue false) are not touched.
            foreach (var replyItem in _unitOfWork.DbSet<CYNODORReplyItem>().Where(x => x.CYNODORRequestItem_Id.HasValue && itemIds.Contains(x.CYNODORRequestItem_Id.Value)).ToList())
            {
                foreach (var car in _unitOfWork.DbSet<CYNODORReplyCar>().Where(x => x.CYNODORReplyItem_Id == replyItem.Id).ToList())
                {
                    _unitOfWork.Remove(car);
                }
                // The UTM is removed only when the reply item has one.
                if (replyItem.CYNODORReplyUtm != null)
                {
                    _unitOfWork.Remove(replyItem.CYNODORReplyUtm);
                }
                _unitOfWork.Remove(replyItem);
            }
            foreach (var itemCar in _unitOfWork.DbSet<CYNODORRequestItemCar>().Where(x => x.CYNODORRequestItem_Id.HasValue && itemIds.Contains(x.CYNODORRequestItem_Id.Value)).ToList())
            {
                _unitOfWork.Remove(itemCar);
            }
            foreach (var limitation in _unitOfWork.DbSet<UTMLImitationByFSSP>().Where(x => x.CYNODORRequestItem_Id.HasValue && itemIds.Contains(x.CYNODORRequestItem_Id.Value)).ToList())
            {
                _unitOfWork.Remove(limitation);
            }
            foreach (var item in items)
            {
                _unitOfWork.Remove(item);
            }
            // The reply id is read before the request is removed, and the reply is removed after
            // it. A request with no CYNODORReply_Id removes no reply.
            var reply = request.CYNODORReply_Id.HasValue ? _unitOfWork.Find<CYNODORReply>(request.CYNODORReply_Id.Value) : null;
            _unitOfWork.Remove(request);
            if (reply != null)
            {
                _unitOfWork.Remove(reply);
            }
            // One SaveChanges commits all the removals together, so callers need not save again.
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Запросы инспекции для списка
        /// </summary>
        public List<CYNODORRequestView> GetAllView(long inspectorateId)
        {
            // The ids of the inspectorate's inspectors let requests made by those inspectors
            // appear even when the request's own Inspectorate_Id differs or is empty.
            var inspectorIds = _unitOfWork.DbSet<IS.DaldeNia.Platform.Core.Data.Inspector>().Where(x => x.Inspectorate_Id == inspectorateId).Select(x => x.Id).ToList();
            // The whole request table is read into memory first, so the filter, the sort and the
            // projection run in process. Rows come newest RequestDate first, Number is Identity as
            // text, and IsExported treats null as false.
            return _unitOfWork.DbSet<CYNODORRequest>().ToList()
                .Where(x => x.Inspectorate_Id == inspectorateId || x.Inspector_Id.HasValue && inspectorIds.Contains(x.Inspector_Id.Value))
                .OrderByDescending(x => x.RequestDate)
                .Select(x => new CYNODORRequestView
                {
                    Id = x.Id,
                    Number = x.Identity.ToString(),
                    FileName = x.FileName,
                    RequestDate = x.RequestDate,
                    RequestType = x.Type,
                    IsRequestByUtm = x.IsRequestByUtm,
                    FileErrorText = x.FileErrorText,
                    IsReplied = x.CYNODORReply_Id.HasValue,
                    IsExported = x.IsExported == true
                }).ToList();
        }
    }
}
