using System.Drawing;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Настройки списков модуля
    /// </summary>
    public static class Options
    {
        /// <summary>
        /// Цвет строки запроса, отправленного в ФССП
        /// </summary>
        public static Color SendToCynodorService { get; set; } = Color.LightYellow;

        /// <summary>
        /// Цвет строки запроса, постановление по которому оплачено
        /// </summary>
        public static Color PaidCynodorService { get; set; } = Color.LightGreen;
    }
}
