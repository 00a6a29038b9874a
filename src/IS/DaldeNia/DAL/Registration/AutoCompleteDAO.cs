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

        /// <summary>
        /// Добавляет значение в подсказки вида typeCode (пустое и уже имеющееся не добавляются); toUpper - хранить прописными
        /// </summary>
        public void AddValue(long? inspectorId, string value, string typeCode, bool toUpper)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }
            value = toUpper ? value.Trim().ToUpper() : value.Trim();
            if (!_unitOfWork.DbSet<AutoComplete>().Any(e => e.Inspector_Id == inspectorId && e.TypeCode == typeCode && e.Value == value))
            {
                Add(new AutoComplete { Inspector_Id = inspectorId, TypeCode = typeCode, Value = value });
            }
        }

        /// <summary>
        /// Значения подсказок вида typeCode: общие и инспектора inspectorId
        /// </summary>
        public List<string> GetValues(string typeCode, long? inspectorId)
        {
            return _unitOfWork.DbSet<AutoComplete>().Where(e => e.TypeCode == typeCode && (e.Inspector_Id == null || e.Inspector_Id == inspectorId)).Select(e => e.Value).Distinct().OrderBy(e => e).ToList();
        }
    }
}
