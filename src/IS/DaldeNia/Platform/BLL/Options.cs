using System.Drawing;

namespace IS.DaldeNia.Platform.BLL
{
    /// <summary>
    /// Цвета выделения записей в списках
    /// </summary>
    public static class Options
    {
        /// <summary>
        /// Цвет: Юридическое лицо ликвидировано
        /// </summary>
        public static Color JuridicalPersonIsLiquidated { get; set; } = Color.Gray;

        /// <summary>
        /// Цвет: Ответ СМЭВ ждут до 20 минут
        /// </summary>
        public static Color SMEVQueryResult20MinutesColor { get; set; } = Color.LightGreen;

        /// <summary>
        /// Цвет: Ответ СМЭВ ждут до 120 минут
        /// </summary>
        public static Color SMEVQueryResult120MinutesColor { get; set; } = Color.Yellow;

        /// <summary>
        /// Цвет: Ответ СМЭВ ждут более 120 минут
        /// </summary>
        public static Color SMEVQueryResultMore120MinutesColor { get; set; } = Color.LightCoral;

        /// <summary>
        /// Цвет: Обязательное поле
        /// </summary>
        public static Color MandatoryFieldColor { get; set; } = Color.LightYellow;

        /// <summary>
        /// Цвет: ТС найдено по ГРЗ
        /// </summary>
        public static Color IsGetByGRZColor { get; set; } = Color.LightBlue;

        /// <summary>
        /// Цвет: Нет техосмотра
        /// </summary>
        public static Color HasNoCheckupColor { get; set; } = Color.Orange;

        /// <summary>
        /// Цвет: Лизинг
        /// </summary>
        public static Color LeasingColor { get; set; } = Color.LightSkyBlue;

        /// <summary>
        /// Цвет: Ограничение
        /// </summary>
        public static Color ConstraintColor { get; set; } = Color.Khaki;

        /// <summary>
        /// Цвет: Залог
        /// </summary>
        public static Color MortgageColor { get; set; } = Color.Plum;

        /// <summary>
        /// Цвет: Угон
        /// </summary>
        public static Color StealingColor { get; set; } = Color.Red;

        /// <summary>
        /// Цвет: Лишение прав
        /// </summary>
        public static Color DeprivationColor { get; set; } = Color.Salmon;

        /// <summary>
        /// Цвет: УТМ утрачено
        /// </summary>
        public static Color IsLostUTMColor { get; set; } = Color.Silver;

        /// <summary>
        /// Цвет: УТМ недействительно
        /// </summary>
        public static Color IsNotValidUTMColor { get; set; } = Color.Pink;

        /// <summary>
        /// Цвет: УТМ в розыске
        /// </summary>
        public static Color IsStealingUTMColor { get; set; } = Color.Tomato;
    }
}
