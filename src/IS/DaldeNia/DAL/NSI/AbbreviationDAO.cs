/*
 * Exposes abbreviation records through the inherited generic DAO operations, adding no queries of
 * its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к аббревиатурам
    /// </summary>
    public class AbbreviationDAO : AbstractDAO<Abbreviation>
    {
        public AbbreviationDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
