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
        /// Папка файлов запросов ФССП
        /// </summary>
        public static string CynodorRequestFolder { get; set; } = ConfigurationManager.AppSettings["CynodorRequestFolder"];

        /// <summary>
        /// Папка файлов постановлений ФССП
        /// </summary>
        public static string CynodorRequestFolderDecisions { get; set; } = ConfigurationManager.AppSettings["CynodorRequestFolderDecisions"];

        /// <summary>
        /// Папка файлов ответов ФССП
        /// </summary>
        public static string CynodorReplyFolder { get; set; } = ConfigurationManager.AppSettings["CynodorReplyFolder"];

        /// <summary>
        /// В ответ ФССП попадают только машины с полным совпадением владельца
        /// </summary>
        public static bool ShowOnlyFullMatchCarsCYNODOR { get; set; } = GetBool("ShowOnlyFullMatchCarsCYNODOR");

        /// <summary>
        /// Не снимать удостоверения тракториста по запросам ФССП
        /// </summary>
        public static bool NotDisableUTMByCYNODOR { get; set; } = GetBool("NotDisableUTMByCYNODOR");

        /// <summary>
        /// Вариант имени файла ответа ФССП (CynodorFileNameVariantConsts)
        /// </summary>
        public static string CYNODORFileNameVariant { get; set; } = ConfigurationManager.AppSettings["CYNODORFileNameVariant"];

        /// <summary>
        /// Код подразделения для имени файла ответа ФССП
        /// </summary>
        public static string CYNODORDepartmentCode { get; set; } = ConfigurationManager.AppSettings["CYNODORDepartmentCode"];

        /// <summary>
        /// Начало имени файла ответа ФССП
        /// </summary>
        public static string CynodorFileName { get; set; } = ConfigurationManager.AppSettings["CynodorFileName"];

        /// <summary>
        /// Последний номер файла ответа ФССП
        /// </summary>
        public static long CYNODORFileNumber { get; set; } = GetLong("CYNODORFileNumber", 0);

        /// <summary>
        /// Следующий номер файла ответа ФССП (номер запоминается в настройках)
        /// </summary>
        public static long GetNextCYNODORFileNumber()
        {
            CYNODORFileNumber++;
            Save();
            return CYNODORFileNumber;
        }

        /// <summary>
        /// Записывает настройки ФССП в файл настроек программы
        /// </summary>
        public static void Save()
        {
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var settings = configuration.AppSettings.Settings;
            foreach (var property in typeof(ClientOptionManager).GetProperties())
            {
                if (property.Name.ToUpperInvariant().Contains("CYNODOR"))
                {
                    var value = property.GetValue(null);
                    settings.Remove(property.Name);
                    settings.Add(property.Name, value is bool ? value.ToString().ToLowerInvariant() : System.Convert.ToString(value));
                }
            }
            configuration.Save(ConfigurationSaveMode.Modified);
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
