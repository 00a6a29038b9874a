using System;
using System.Globalization;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Работа с датами
    /// </summary>
    public static class DateHelper
    {
        /// <summary>
        /// Начальная дата учёта (пустая дата)
        /// </summary>
        public static readonly DateTime TaltatorBeginDate = new DateTime(1899, 1, 1);

        /// <summary>
        /// Разбор даты вида дд.мм.гггг; при неудаче - null
        /// </summary>
        public static bool TryParse(string value, out DateTime? date)
        {
            DateTime parsed;
            if (DateTime.TryParse(value, CultureInfo.GetCultureInfo("ru-RU"), DateTimeStyles.None, out parsed))
            {
                date = parsed;
                return true;
            }
            date = null;
            return false;
        }
    }
}
