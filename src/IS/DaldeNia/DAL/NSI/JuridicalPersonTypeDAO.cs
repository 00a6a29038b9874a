/*
 * Data access for juridical person types, adding no members, so all reads and writes are inherited
 * AbstractDAO operations over the unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к видам юридических лиц
    /// </summary>
    public class JuridicalPersonTypeDAO : AbstractDAO<JuridicalPersonType>
    {
        public JuridicalPersonTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
