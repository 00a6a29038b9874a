using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Payment
{
    /// <summary>
    /// Доступ к справочнику БИК
    /// </summary>
    public class BicDAO : AbstractDAO<Bic>
    {
        public BicDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Наименование банка по БИК (null, если БИК не найден)
        /// </summary>
        public string GetBankByCode(string code)
        {
            return _unitOfWork.DbSet<Bic>().Where(x => x.Code == code).Select(x => x.Name).FirstOrDefault();
        }
    }
}
