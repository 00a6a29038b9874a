namespace IS.DaldeNia.BLL.Common.Parsers
{
    /// <summary>
    /// Разбор строк для печати
    /// </summary>
    public static class StringParserAdapter
    {
        /// <summary>
        /// Адрес без пустых позиций (повторных запятых и запятых по краям), если removeEmpty; иначе как есть
        /// </summary>
        public static string RemoveCommas(string address, bool removeEmpty)
        {
            if (!removeEmpty || address == null)
            {
                return address;
            }
            while (address.Contains(",,"))
            {
                address = address.Replace(",,", ",");
            }
            return address.Trim(',');
        }
    }
}
