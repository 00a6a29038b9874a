using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Запросы в ФССП
    /// </summary>
    public class CYNODORRequestServiceDAO : AbstractDAO<CYNODORRequestService>
    {
        public CYNODORRequestServiceDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Запрос с постановлениями СПИ
        /// </summary>
        public override CYNODORRequestService GetById(long id)
        {
            var item = base.GetById(id);
            if (item != null)
            {
                item.CYNODORResolutionSPI = _unitOfWork.DbSet<CYNODORResolutionSPI>().Where(x => x.CYNODORRequestService_Id == id).ToList();
            }
            return item;
        }

        /// <summary>
        /// Запросы инспекции, отправленные в период (границы включаются; пустая граница не ограничивает)
        /// </summary>
        public List<CYNODORRequestService> GetAll(long inspectorateId, DateTime? startDate, DateTime? endDate)
        {
            return GetAll(startDate, endDate).Where(x => x.Inspectorate_Id == inspectorateId).ToList();
        }

        /// <summary>
        /// Запросы всех инспекций, отправленные в период
        /// </summary>
        public List<CYNODORRequestService> GetAll(DateTime? startDate, DateTime? endDate)
        {
            return _unitOfWork.DbSet<CYNODORRequestService>()
                .Where(x => (startDate == null || x.OperationDate >= startDate) && (endDate == null || x.OperationDate <= endDate))
                .ToList();
        }
    }
}
