using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>
    /// Доступ к значениям автодополнения
    /// </summary>
    public class AutoCompleteDAO : AbstractDAO<AutoComplete>
    {
        public AutoCompleteDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Значения автодополнения инспектора inspectorId (null - общие), с общими при includeCommon
        /// </summary>
        public List<AutoComplete> Load(long? inspectorId, bool includeCommon)
        {
            return _unitOfWork.DbSet<AutoComplete>()
                .Where(x => x.Inspector_Id == inspectorId || (includeCommon && x.Inspector_Id == null))
                .ToList();
        }
    }
}
