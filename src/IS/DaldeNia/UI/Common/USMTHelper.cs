namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Значения для сведений реестра УСМТ
    /// </summary>
    public static class USMTHelper
    {
        /// <summary>
        /// Код региона из двух цифр (7 - "07")
        /// </summary>
        public static string GetRegionCode(int regionCode)
        {
            return regionCode.ToString("00");
        }

        /// <summary>
        /// Код региона из двух символов: короткий код дополняется нулями слева ("7" - "07")
        /// </summary>
        public static string GetRegionCode(string regionCode)
        {
            return regionCode == null ? null : regionCode.Trim().PadLeft(2, '0');
        }
    }
}
