using System.Drawing;
using System.Configuration;
using System.Runtime.CompilerServices;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Настройки программы
    /// </summary>
    public static class Options
    {
        /// <summary>
        /// Цвета, сохранённые с настройками рабочего места, читаются вместе с ними (ClientOptionManager)
        /// </summary>
        static Options()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ClientOptionManager).TypeHandle);
        }

        /// <summary>
        /// Онлайн-клиенту универсальной инспекции разрешено изменять лиц других инспекций (настройка CheckAllowEditPersonToUnivInspectionsInOnlineMode)
        /// </summary>
        public static bool CheckAllowEditPersonToUnivInspectionsInOnlineMode
        {
            get { return ConfigurationManager.AppSettings["CheckAllowEditPersonToUnivInspectionsInOnlineMode"] == "true"; }
        }

        /// <summary>
        /// Банк получателя (настройка Bank)
        /// </summary>
        public static string Bank
        {
            get { return ConfigurationManager.AppSettings["Bank"]; }
        }

        /// <summary>
        /// Счёт получателя (казначейский счёт) (настройка BankAccount)
        /// </summary>
        public static string BankAccount
        {
            get { return ConfigurationManager.AppSettings["BankAccount"]; }
        }

        /// <summary>
        /// Получатель платежа (настройка Recipient)
        /// </summary>
        public static string Recipient
        {
            get { return ConfigurationManager.AppSettings["Recipient"]; }
        }

        /// <summary>
        /// БИК банка получателя (настройка BIK)
        /// </summary>
        public static string BIK
        {
            get { return ConfigurationManager.AppSettings["BIK"]; }
        }

        /// <summary>
        /// Корреспондентский счёт банка получателя (настройка RecipientAccount)
        /// </summary>
        public static string RecipientAccount
        {
            get { return ConfigurationManager.AppSettings["RecipientAccount"]; }
        }

        /// <summary>
        /// ИНН получателя (настройка INN)
        /// </summary>
        public static string INN
        {
            get { return ConfigurationManager.AppSettings["INN"]; }
        }

        /// <summary>
        /// КПП получателя (настройка KPP)
        /// </summary>
        public static string KPP
        {
            get { return ConfigurationManager.AppSettings["KPP"]; }
        }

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
