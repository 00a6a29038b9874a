using System.Configuration;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Настройки программы
    /// </summary>
    public static class Options
    {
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
    }
}
