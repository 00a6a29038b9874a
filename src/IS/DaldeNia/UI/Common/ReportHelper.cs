namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Помощник подготовки текста для отчетов
    /// </summary>
    public static class ReportHelper
    {
        /// <summary>
        /// Убирает запятые из текста (адреса), если это включено
        /// </summary>
        public static string RemoveCommas(string text, bool removeCommas)
        {
            if (!removeCommas || text == null)
            {
                return text;
            }
            return text.Replace(", ", " ").Replace(",", " ");
        }
    }
}
