namespace IS.DaldeNia.PlatformDAL
{
    /// <summary>
    /// Сеанс в виде, который читают службы обмена: признаки рабочего места и адреса служб СМЭВ
    /// </summary>
    public static class Current
    {
        /// <summary>
        /// Рабочее место главного управления
        /// </summary>
        public static bool IsMain
        {
            get
            {
                return Platform.DAL.Common.Current.IsMain;
            }
        }

        /// <summary>
        /// Клиент работает в сети с центральной базой
        /// </summary>
        public static bool IsOnlineClient
        {
            get
            {
                return Platform.DAL.Common.Current.IsOnlineClient;
            }
        }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public static long Inspectorate_Id
        {
            get
            {
                return Platform.DAL.Common.Current.Inspectorate_Id;
            }
        }

        /// <summary>
        /// Адрес службы СМЭВ
        /// </summary>
        public static string AddressSmevService { get; set; }

        /// <summary>
        /// Адрес службы заказов
        /// </summary>
        public static string AddressTaltatorOrderService { get; set; }
    }
}
