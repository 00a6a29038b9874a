using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Настройки клиента (рабочего места), хранятся в файле пользователя
    /// </summary>
    public static class ClientOptionManager
    {
        private static Dictionary<string, string> _values;

        /// <summary>
        /// Файл настроек клиента
        /// </summary>
        public static string FileName
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "IS.DaldeNia", "ClientOptions.xml");
            }
        }

        /// <summary>
        /// Вид шаблонов печати ("1" — Excel/Word, "2" — через службу)
        /// </summary>
        public static string TemplatesType
        {
            get { return Get("TemplatesType", "1"); }
            set { Set("TemplatesType", value); }
        }

        /// <summary>
        /// Универсальный запрос: искать только среди неархивных машин
        /// </summary>
        public static bool UniversalQueryFindOnlyNotArchiveCars
        {
            get { return Get("UniversalQueryFindOnlyNotArchiveCars", "False") == bool.TrueString; }
            set { Set("UniversalQueryFindOnlyNotArchiveCars", value.ToString()); }
        }

        /// <summary>
        /// Универсальный запрос по владельцам: создавать файлы и для ненайденных владельцев
        /// </summary>
        public static bool UniversalQueryIsGenerateFileForAllPersons
        {
            get { return Get("UniversalQueryIsGenerateFileForAllPersons", "False") == bool.TrueString; }
            set { Set("UniversalQueryIsGenerateFileForAllPersons", value.ToString()); }
        }

        /// <summary>
        /// Убирать запятые из адресов в документах
        /// </summary>
        public static bool RemoveCommas
        {
            get { return Get("RemoveCommas", "False") == bool.TrueString; }
            set { Set("RemoveCommas", value.ToString()); }
        }

        /// <summary>
        /// Сохраняет настройки в файл
        /// </summary>
        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            new XElement("ClientOptions", Values.Select(x => new XElement("Option", new XAttribute("Name", x.Key), new XAttribute("Value", x.Value))))
                .Save(FileName);
        }

        private static Dictionary<string, string> Values
        {
            get
            {
                if (_values == null)
                {
                    _values = File.Exists(FileName)
                        ? XElement.Load(FileName).Elements("Option").ToDictionary(x => (string)x.Attribute("Name"), x => (string)x.Attribute("Value"))
                        : new Dictionary<string, string>();
                }
                return _values;
            }
        }

        private static string Get(string name, string defaultValue)
        {
            string value;
            return Values.TryGetValue(name, out value) ? value : defaultValue;
        }

        private static void Set(string name, string value)
        {
            Values[name] = value;
        }
    }
}
