using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Файлы квадрокоптера
    /// </summary>
    public class QuadcopterFileDAO : AbstractDAO<QuadcopterFile>
    {
        public QuadcopterFileDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
