using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к ролям пользователей
    /// </summary>
    public class InspectorRoleDAO : AbstractDAO<InspectorRole>
    {
        public InspectorRoleDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Добавляет роль пользователю (и в его список ролей)
        /// </summary>
        public override void Add(InspectorRole item)
        {
            base.Add(item);
            if (item.Inspector != null)
            {
                item.Inspector.InspectorRole.Add(item);
            }
        }

        /// <summary>
        /// Убирает роль у пользователя в контексте; удаление запишется при сохранении контекста
        /// </summary>
        public void DeleteFromLocal(InspectorRole item)
        {
            if (item.Inspector != null)
            {
                item.Inspector.InspectorRole.Remove(item);
            }
            _unitOfWork.Remove(item);
        }
    }
}
