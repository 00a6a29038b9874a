using System;

namespace IS.DaldeNia.Platform.Common.Parsers
{
    /// <summary>
    /// Месяц даты словом в родительном падеже ("января") для печати дат
    /// </summary>
    public static class StringMonth
    {
        private static readonly string[] Months =
        {
            "января", "февраля", "марта", "апреля", "мая", "июня",
            "июля", "августа", "сентября", "октября", "ноября", "декабря"
        };

        /// <summary>
        /// Месяц даты словом; null, если даты нет
        /// </summary>
        public static string GetStringMonth(DateTime? date)
        {
            return date.HasValue ? Months[date.Value.Month - 1] : null;
        }
    }
}
