using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace IS.DaldeNia.Platform.Common.Parsers
{
    /// <summary>
    /// Разбор строк
    /// </summary>
    public class StringParser
    {
        /// <summary>
        /// Только цифры строки
        /// </summary>
        public static string GetNumbers(string value)
        {
            return new string((value ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Строка без начальных, конечных и повторных пробелов
        /// </summary>
        public static string RemoveSpaces(string value)
        {
            return Regex.Replace(value ?? string.Empty, " {2,}", " ").Trim();
        }

        /// <summary>
        /// Убирает из текста символы, недопустимые в имени файла
        /// </summary>
        public static string DeleteInvalidSymbolsForTheFileName(string text)
        {
            var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string(text.Where(x => !invalid.Contains(x)).ToArray());
        }
    }
}
