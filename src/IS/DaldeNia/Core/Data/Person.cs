using System;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Лицо (владелец): общая часть физического и юридического лица
    /// </summary>
    public abstract class Person : DomainObject
    {
        /// <summary>
        /// Номер дела
        /// </summary>
        public long? Number { get; set; }

        /// <summary>
        /// Версия записи дела
        /// </summary>
        public int? Version { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// ИНН
        /// </summary>
        public string Inn { get; set; }

        /// <summary>
        /// Телефон
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Факс
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Электронная почта
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Фактический адрес
        /// </summary>
        public string FactualAdres { get; set; }

        /// <summary>
        /// Адрес регистрации
        /// </summary>
        public Address Address { get; set; }

        /// <summary>
        /// Ключ адреса регистрации
        /// </summary>
        public long? Address_Id { get; set; }

        /// <summary>
        /// Примечание
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Регион
        /// </summary>
        public Region Region { get; set; }

        /// <summary>
        /// Ключ региона
        /// </summary>
        public long? Region_Id { get; set; }

        /// <summary>
        /// Инспекция, создавшая запись
        /// </summary>
        public long? CreatedInspectorate_Id { get; set; }

        /// <summary>
        /// Инспекция
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Ключ вида деятельности
        /// </summary>
        public long? ActivityType_Id { get; set; }

        /// <summary>
        /// Действующая запись
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Полное наименование
        /// </summary>
        public virtual string Fullname
        {
            get { return Name; }
        }

        /// <summary>
        /// Новая версия записи дела: копия без ключа, с версией на единицу больше, действующая
        /// </summary>
        public Person GetNewVersion()
        {
            var copy = (Person)Activator.CreateInstance(GetType());
            foreach (var property in GetType().GetProperties().Where(e => e.CanRead && e.CanWrite && e.Name != "Id"))
            {
                property.SetValue(copy, property.GetValue(this));
            }
            copy.Version = (Version ?? 0) + 1;
            copy.IsActive = true;
            return copy;
        }

        /// <summary>
        /// Проверка контрольной суммы ИНН (10 или 12 цифр)
        /// </summary>
        public static bool CheckInn(string inn)
        {
            if (string.IsNullOrEmpty(inn) || !inn.All(char.IsDigit) || (inn.Length != 10 && inn.Length != 12))
            {
                return false;
            }
            if (inn.Length == 10)
            {
                return InnDigit(inn, new[] { 2, 4, 10, 3, 5, 9, 4, 6, 8 }) == inn[9] - '0';
            }
            return InnDigit(inn, new[] { 7, 2, 4, 10, 3, 5, 9, 4, 6, 8 }) == inn[10] - '0'
                && InnDigit(inn, new[] { 3, 7, 2, 4, 10, 3, 5, 9, 4, 6, 8 }) == inn[11] - '0';
        }

        /// <summary>
        /// Проверка контрольного разряда ОГРН (13 цифр) или ОГРНИП (15 цифр)
        /// </summary>
        public static bool CheckOgrn(string ogrn)
        {
            if (string.IsNullOrEmpty(ogrn) || !ogrn.All(char.IsDigit) || (ogrn.Length != 13 && ogrn.Length != 15))
            {
                return false;
            }
            var number = long.Parse(ogrn.Substring(0, ogrn.Length - 1));
            var divider = ogrn.Length == 13 ? 11 : 13;
            return number % divider % 10 == ogrn[ogrn.Length - 1] - '0';
        }

        private static int InnDigit(string inn, int[] weights)
        {
            var sum = 0;
            for (var i = 0; i < weights.Length; i++)
            {
                sum += weights[i] * (inn[i] - '0');
            }
            return sum % 11 % 10;
        }
    }
}
