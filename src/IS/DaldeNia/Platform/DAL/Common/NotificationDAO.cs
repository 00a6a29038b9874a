using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к уведомлениям
    /// </summary>
    public class NotificationDAO : AbstractDAO<Notification>
    {
        public NotificationDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Уведомление каждому администратору; сохраняется сразу
        /// </summary>
        public void AddNotificationForAdmins(string text, long groupingType, bool isImportant, long priority, long notificationType)
        {
            foreach (var admin in _unitOfWork.DbSet<Inspector>().Where(x => x.IsAdministrator).ToList())
            {
                _unitOfWork.Add(new Notification { Text = text, NotificationTypeForGrouping_Id = groupingType, IsImportant = isImportant, Priority = priority, NotificationType_Id = notificationType, Inspector_Id = admin.Id, Date = DateTime.Now });
            }
            _unitOfWork.SaveChanges();
        }
    }
}
