namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Признаки владения домов ФИАС (ESTSTATUS) в сокращениях типа дома КЛАДР
    /// </summary>
    public static class Estat
    {
        /// <summary>
        /// Сокращение типа дома по признаку владения ФИАС: 1 - владение, 2 - дом, 3 - домовладение; иначе пусто
        /// </summary>
        public static string GetTypeHouse(long estateStatus)
        {
            switch (estateStatus)
            {
                case 1:
                    return "влд";
                case 2:
                    return "д";
                case 3:
                    return "домовл";
                default:
                    return string.Empty;
            }
        }
    }
}
