using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к пользователям
    /// </summary>
    public class InspectorDAO : AbstractDAO<Inspector>
    {
        public InspectorDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
