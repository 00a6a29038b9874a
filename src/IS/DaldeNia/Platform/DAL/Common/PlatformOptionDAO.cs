using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к параметрам системы платформы
    /// </summary>
    public class PlatformOptionDAO : AbstractDAO<Option>
    {
        public PlatformOptionDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Параметр типа optionTypeId инспекции inspectorateId (в отслеживаемом контексте - всегда тот же экземпляр)
        /// </summary>
        public Option Get(long inspectorateId, long optionTypeId)
        {
            return _unitOfWork.DbSet<Option>().FirstOrDefault(x => x.Inspectorate_Id == inspectorateId && x.OptionType_Id == optionTypeId);
        }

        /// <summary>
        /// Первый параметр типа optionTypeId без учёта инспекции; если его нет - новый, добавленный в единицу работы
        /// </summary>
        public Option GetByOptionTypeId(long optionTypeId)
        {
            var option = _unitOfWork.DbSet<Option>().FirstOrDefault(x => x.OptionType_Id == optionTypeId);
            if (option == null)
            {
                option = new Option { OptionType_Id = optionTypeId };
                _unitOfWork.Add(option);
            }
            return option;
        }
    }
}
