namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Проверка ИНН строки
    /// </summary>
    public static class InnExtensions
    {
        /// <summary>
        /// ИНН верен (контрольные цифры сходятся)
        /// </summary>
        public static bool CheckInn(this string inn)
        {
            return Person.CheckInn(inn);
        }
    }
}
