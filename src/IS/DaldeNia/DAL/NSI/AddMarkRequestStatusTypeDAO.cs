using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к статусам заявок на добавление марки
    /// </summary>
    public class AddMarkRequestStatusTypeDAO : AbstractDAO<AddMarkRequestStatusType>
    {
        public AddMarkRequestStatusTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
