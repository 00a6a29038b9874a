using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к истории статусов заявок на добавление марки
    /// </summary>
    public class AddMarkRequestStatusDAO : AbstractDAO<AddMarkRequestStatus>
    {
        public AddMarkRequestStatusDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Новый статус, добавленный в единицу работы
        /// </summary>
        public AddMarkRequestStatus Create()
        {
            var status = new AddMarkRequestStatus();
            Add(status);
            return status;
        }

        /// <summary>
        /// Статусы заявки
        /// </summary>
        public List<AddMarkRequestStatus> GetAllByRequestId(long addMarkRequest_Id)
        {
            return _unitOfWork.DbSet<AddMarkRequestStatus>().Where(x => x.AddMarkRequest_Id == addMarkRequest_Id).ToList();
        }

        /// <summary>
        /// Статусы заявки с заполненным видом статуса
        /// </summary>
        public List<AddMarkRequestStatus> GetAllByRequestIdWithStatus(long addMarkRequest_Id)
        {
            return GetAllByRequestId(addMarkRequest_Id).Where(x => x.AddMarkRequestStatusType != null).ToList();
        }
    }
}
