using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Доступ к параметрам системы
    /// </summary>
    public class OptionDAO : PlatformOptionDAO
    {
        public OptionDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Убирает запись из контекста, чтобы сохранение её не записало
        /// </summary>
        public void DeleteFromLocal(Option option)
        {
            if (option != null)
            {
                _unitOfWork.Detach(option);
            }
        }
    }
}
