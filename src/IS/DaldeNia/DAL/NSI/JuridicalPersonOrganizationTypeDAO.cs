/*
 * Data access for juridical person organization types: the constructor passes the unit of work to
 * AbstractDAO, and every operation comes from that base class.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к организационным типам юридических лиц
    /// </summary>
    public class JuridicalPersonOrganizationTypeDAO : AbstractDAO<JuridicalPersonOrganizationType>
    {
        public JuridicalPersonOrganizationTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
