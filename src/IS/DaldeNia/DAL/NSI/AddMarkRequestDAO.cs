using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к заявкам на добавление марки
    /// </summary>
    public class AddMarkRequestDAO : AbstractDAO<AddMarkRequest>
    {
        public AddMarkRequestDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
