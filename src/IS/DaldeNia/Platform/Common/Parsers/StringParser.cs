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
    }
}
