using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к журналу QR-кодов
    /// </summary>
    public class QRCodeDAO : AbstractDAO<QRCode>
    {
        public QRCodeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Новый QR-код, добавленный в единицу работы
        /// </summary>
        public QRCode Create()
        {
            var code = new QRCode();
            Add(code);
            return code;
        }

        /// <summary>
        /// QR-коды инспекторов инспекции, новые сверху
        /// </summary>
        public List<QRCode> Get(long inspectorateId)
        {
            return _unitOfWork.DbSet<QRCode>().Where(e => e.Inspector != null && e.Inspector.Inspectorate_Id == inspectorateId).OrderByDescending(e => e.CreateDate).ToList();
        }
    }
}
