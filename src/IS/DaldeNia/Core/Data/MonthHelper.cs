using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Список месяцев для выбора
    /// </summary>
    public static class MonthHelper
    {
        /// <summary>
        /// Месяцы с января по декабрь (новый список при каждом обращении)
        /// </summary>
        public static List<Month> MonthList
        {
            get
            {
                return Enumerable.Range(1, 12).Select(x => new Month { Number = x, Name = DateHelper.GetStringMonthNominative(x) }).ToList();
            }
        }
    }
}
