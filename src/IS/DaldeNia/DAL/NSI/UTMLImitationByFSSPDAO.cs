/*
 * Turns a stored CYNODOR request into restrictions by adding one UTMLImitationByFSSP record for
 * each of the request's items. Each record copies the debtor's name, birth date and NumIsp, and is
 * stamped with the current time and the current user's inspectorate. Records are only added to the
 * unit of work, and nothing is saved here.
 */
using System;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к ограничениям удостоверений тракториста по запросам ФССП
    /// </summary>
    public class UTMLImitationByFSSPDAO : AbstractDAO<UTMLImitationByFSSP>
    {
        public UTMLImitationByFSSPDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Добавляет ограничение на каждого должника сохранённого запроса
        /// </summary>
        public void AddByCYNODORRequest(CYNODORRequest request)
        {
            foreach (var item in _unitOfWork.DbSet<CYNODORRequestItem>().Where(x => x.CYNODORRequest_Id == request.Id).ToList())
            {
                // An item Id of 0 is stored as a null link rather than as 0.
                _unitOfWork.Add(new UTMLImitationByFSSP
                {
                    CYNODORRequestItem_Id = item.Id == 0 ? (long?)null : item.Id,
                    Name = item.Name,
                    BirthDate = item.BirthDate,
                    NumIsp = item.NumIsp,
                    LimitationDate = DateTime.Now,
                    Inspectorate_Id = Current.Inspectorate_Id
                });
            }
        }
    }
}
