using System.Globalization;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Работа с датами
    /// </summary>
    public static class DateHelper
    {
        private static readonly string[] MonthNominative =
        {
            "Январь", "Февраль", "Март", "Апрель", "Май", "Июнь", "Июль", "Август", "Сентябрь", "Октябрь", "Ноябрь", "Декабрь"
        };

        /// <summary>
        /// Наименование месяца в именительном падеже по номеру (1 - январь)
        /// </summary>
        public static string GetStringMonthNominative(this int month)
        {
            return MonthNominative[month - 1];
        }
    }
}
