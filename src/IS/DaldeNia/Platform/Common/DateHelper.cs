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
        /// Разбирает дату (дд.мм.гггг и другие русские записи); null, если текст пуст или не дата
        /// </summary>
        public static bool TryParse(string text, out DateTime? date)
        {
            DateTime value;
            if (!string.IsNullOrWhiteSpace(text) && DateTime.TryParse(text.Trim(), new CultureInfo("ru-RU"), DateTimeStyles.None, out value))
            {
                date = value;
                return true;
            }
            date = null;
            return false;
        }

        /// <summary>
        /// Дата в виде дд.мм.гггг; пустая строка, если даты нет
        /// </summary>
        public static string GetFormatStringDate(DateTime? date)
        {
            return date.HasValue ? date.Value.ToString("dd.MM.yyyy") : string.Empty;
        }

        /// <summary>
        /// Названия месяцев в именительном падеже
        /// </summary>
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
