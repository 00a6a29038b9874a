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
