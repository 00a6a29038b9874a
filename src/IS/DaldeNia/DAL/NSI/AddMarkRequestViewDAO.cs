/*
 * Builds the add-mark request list in memory, pairing each request with the newest entry from its
 * status history.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Список заявок на добавление марки с последним статусом (представление над заявками и их статусами)
    /// </summary>
    public class AddMarkRequestViewDAO : AbstractDAO<AddMarkRequestView>
    {
        public AddMarkRequestViewDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Все заявки с последним статусом
        /// </summary>
        public override List<AddMarkRequestView> GetAll()
        {
            // All statuses are loaded once and then matched to each request below, instead of
            // running one query per request.
            var statuses = _unitOfWork.DbSet<AddMarkRequestStatus>().ToList();
            return _unitOfWork.DbSet<AddMarkRequest>().ToList().Select(x =>
            {
                // Newest is decided by AddDate; OrderBy is stable, so among equal dates the status
                // loaded last wins. A request with no history gets null status fields.
                var last = statuses.Where(y => y.AddMarkRequest_Id == x.Id).OrderBy(y => y.AddDate).LastOrDefault();
                // The car name, status name and inspectorate name fall back to null when the
                // related object is null.
                return new AddMarkRequestView
                {
                    Id = x.Id,
                    Name = x.Name,
                    CarName = x.CarName == null ? null : x.CarName.Name,
                    AddDate = x.AddDate,
                    Status_Id = last == null ? null : last.AddMarkRequestStatusType_Id,
                    StatusName = last == null || last.AddMarkRequestStatusType == null ? null : last.AddMarkRequestStatusType.Name,
                    Inspectorate_Id = x.Inspectorate_Id,
                    InspectorateName = x.Inspectorate == null ? null : x.Inspectorate.Name
                };
            }).ToList();
        }
    }
}
