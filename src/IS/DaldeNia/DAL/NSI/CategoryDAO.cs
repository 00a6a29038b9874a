/*
 * Gives access to vehicle categories through the inherited AbstractDAO members only, bound to the
 * unit of work passed at construction.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к категориям ТС
    /// </summary>
    public class CategoryDAO : AbstractDAO<Category>
    {
        public CategoryDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
