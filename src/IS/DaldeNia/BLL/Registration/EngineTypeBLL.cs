/*
 * Lists every engine type, sorted by name, through the unit of work passed to the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.BLL.Registration
{
    /// <summary>
    /// Типы двигателей
    /// </summary>
    public class EngineTypeBLL
    {
        private readonly UnitOfWork _context;

        public EngineTypeBLL(List<RoleRight> userRights, UnitOfWork context)
        {
            _context = context;
        }

        /// <summary>
        /// Все типы двигателей по наименованию
        /// </summary>
        public List<EngineType> GetEngineTypes()
        {
            // No filter is applied, so the result holds every row of the table, or is empty when
            // the table has none.
            return _context.DbSet<EngineType>().OrderBy(x => x.Name).ToList();
        }
    }
}
