namespace IS.DaldeNia.Platform.Common.Parsers
{
    /// <summary>
    /// Разборщики строк, доступные по имени Parsers (вызовы вида Parsers.StringParser.GetNumbers)
    /// </summary>
    public static class Parsers
    {
        /// <summary>
        /// Разбор строк
        /// </summary>
        public class StringParser : Common.Parsers.StringParser
        {
        }
    }
}
