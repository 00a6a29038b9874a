using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к справочнику: тип происшествия (ДТП, несчастный случай)
    /// </summary>
    public class AccidentTypeDAO : AbstractDAO<AccidentType>
    {
        public AccidentTypeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }
    }
}
