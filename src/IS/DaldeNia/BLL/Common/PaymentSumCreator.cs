namespace IS.DaldeNia.BLL.Common
{
    /// <summary>
    /// Сумма платежа для документов
    /// </summary>
    public static class PaymentSumCreator
    {
        /// <summary>
        /// Сумма в копейках строкой ("12345") как рубли с копейками ("123.45"); нечисловая строка возвращается как есть
        /// </summary>
        public static string CreateSum(string kopecks)
        {
            long value;
            if (!long.TryParse(kopecks, out value))
            {
                return kopecks;
            }
            return (value / 100) + "." + (value % 100).ToString("00");
        }
    }
}
