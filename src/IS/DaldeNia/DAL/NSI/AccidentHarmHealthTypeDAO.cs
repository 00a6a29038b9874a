using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к справочнику: последствия происшествия для здоровья
    /// </summary>
    public class AccidentHarmHealthTypeDAO : AbstractDAO<AccidentHarmHealthType>
    {
        public AccidentHarmHealthTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
