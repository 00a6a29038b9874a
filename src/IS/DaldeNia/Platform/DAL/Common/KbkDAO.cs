using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к кодам бюджетной классификации
    /// </summary>
    public class KbkDAO : AbstractDAO<Kbk>
    {
        public KbkDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Коды одной группы
        /// </summary>
        public List<Kbk> GetAllByGroup(long group)
        {
            return _unitOfWork.DbSet<Kbk>().Where(x => x.Group == group).ToList();
        }
    }
}
