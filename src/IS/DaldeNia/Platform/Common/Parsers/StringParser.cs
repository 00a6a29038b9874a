using System.IO;
using System.Linq;

namespace IS.DaldeNia.Platform.Common.Parsers
{
    /// <summary>
    /// Разбор и очистка строк
    /// </summary>
    public static class StringParser
    {
        /// <summary>
        /// Убирает из строки символы, недопустимые в имени файла
        /// </summary>
        public static string DeleteInvalidSymbolsForTheFileName(string text)
        {
            var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string(text.Where(x => !invalid.Contains(x)).ToArray());
        }
    }
}
