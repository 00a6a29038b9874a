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
    }
}
