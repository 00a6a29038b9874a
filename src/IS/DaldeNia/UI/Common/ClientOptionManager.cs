using System.Configuration;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Настройки рабочего места (из настроек программы, appSettings)
    /// </summary>
    public static class ClientOptionManager
    {
        /// <summary>
        /// Инспекция, выбранная в списке лиц по умолчанию: -2 - своя, -1 - все, иначе код инспекции
        /// </summary>
        public static long PersonFormInspectorate { get; set; } = GetLong("PersonFormInspectorate", -2);

        /// <summary>
        /// Подсказки ранее введённых значений ведутся для каждого инспектора отдельно
        /// </summary>
        public static bool UseAutoCompleteInspector { get; set; } = GetBool("UseAutoCompleteInspector");

        /// <summary>
        /// Вести скан-копии документов
        /// </summary>
        public static bool UsePhotocopy { get; set; } = GetBool("UsePhotocopy");

        /// <summary>
        /// Убирать пустые позиции адреса плательщика в QR-коде
        /// </summary>
        public static bool RemoveEmptyPositionInQRCODEAddress { get; set; } = GetBool("RemoveEmptyPositionInQRCODEAddress");

        /// <summary>
        /// Заголовок (кодировка) QR-кода; пусто - ST00012
        /// </summary>
        public static string QRCodeEncoding { get; set; } = ConfigurationManager.AppSettings["QRCodeEncoding"];

        /// <summary>
        /// В QR-код пишется сумма в копейках без преобразования
        /// </summary>
        public static bool IsQrCodeFullSum { get; set; } = GetBool("IsQrCodeFullSum");

        /// <summary>
        /// Наибольшая длина назначения платежа в QR-коде
        /// </summary>
        public static int MaxLengthPurposeQRCode { get; set; } = (int)GetLong("MaxLengthPurposeQRCode", 210);

        /// <summary>
        /// В QR-код пишется краткий адрес плательщика
        /// </summary>
        public static bool IsQrCodeShortAddress { get; set; } = GetBool("IsQrCodeShortAddress");

        /// <summary>
        /// Вид шаблонов печати ("2" - шаблоны инспекции)
        /// </summary>
        public static string TemplatesType { get; set; } = ConfigurationManager.AppSettings["TemplatesType"];

        /// <summary>
        /// ФИО плательщика целиком в поле фамилии QR-кода
        /// </summary>
        public static bool PrintFIOInLastNameQRCode { get; set; } = GetBool("PrintFIOInLastNameQRCode");

        /// <summary>
        /// Малый QR-код
        /// </summary>
        public static bool IsSmallQRCode { get; set; } = GetBool("IsSmallQRCode");

        /// <summary>
        /// Печатать малую квитанцию
        /// </summary>
        public static bool PrintSmallKvit { get; set; } = GetBool("PrintSmallKvit");

        /// <summary>
        /// Печатать в QR-коде документ плательщика - физического лица
        /// </summary>
        public static bool PrintPayerIdNumQRCode { get; set; } = GetBool("PrintPayerIdNumQRCode");

        /// <summary>
        /// Сохраняет настройку убирания пустых позиций адреса в настройки программы
        /// </summary>
        public static void Save()
        {
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var settings = configuration.AppSettings.Settings;
            settings.Remove("RemoveEmptyPositionInQRCODEAddress");
            settings.Add("RemoveEmptyPositionInQRCODEAddress", RemoveEmptyPositionInQRCODEAddress ? "true" : "false");
            configuration.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        private static bool GetBool(string key)
        {
            return ConfigurationManager.AppSettings[key] == "true";
        }

        private static long GetLong(string key, long defaultValue)
        {
            long value;
            return long.TryParse(ConfigurationManager.AppSettings[key], out value) ? value : defaultValue;
        }
    }
}
