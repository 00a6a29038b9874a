/*
 * Gives access to percent discount type records through the generic data-access base class, and
 * adds no queries of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Operation
{
    /// <summary>
    /// Доступ к видам процентных скидок
    /// </summary>
    public class PercentDiscountTypeDAO : AbstractDAO<PercentDiscountType>
    {
        /// <summary>
        /// Hands the unit of work to the base class unchanged.
        /// </summary>
        public PercentDiscountTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
