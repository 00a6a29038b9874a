using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Доступ к параметрам настроек
    /// </summary>
    public class OptionDAO : AbstractDAO<Option>
    {
        public OptionDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Общий параметр заданного вида; если строки нет, она создаётся в контексте (пустое значение)
        /// </summary>
        public Option GetByOptionTypeId(long optionTypeId)
        {
            var option = _unitOfWork.DbSet<Option>().FirstOrDefault(x => x.OptionType_Id == optionTypeId && x.Inspectorate_Id == null);
            if (option == null)
            {
                option = new Option { OptionType_Id = optionTypeId };
                _unitOfWork.Add(option);
            }
            return option;
        }

        /// <summary>
        /// Убирает параметр из контекста
        /// </summary>
        public void DeleteFromLocal(Option item)
        {
            if (item != null)
            {
                _unitOfWork.Remove(item);
            }
        }
    }
}
