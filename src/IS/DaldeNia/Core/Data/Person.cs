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

        private string _name;

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        private string _inn;

        /// <summary>
        /// ИНН
        /// </summary>
        public string Inn
        {
            get { return _inn; }
            set { SetProperty(ref _inn, value); }
        }

        /// <summary>
        /// Телефон
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Телефон для СМС
        /// </summary>
        public string PhoneForSms { get; set; }

        /// <summary>
        /// Факс
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Электронная почта
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Фактический адрес строкой
        /// </summary>
        public string FactualAdres { get; set; }

        /// <summary>
        /// Почтовый индекс
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// Район региона
        /// </summary>
        public string RegionDistrict { get; set; }

        /// <summary>
        /// Город
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Сельский населённый пункт
        /// </summary>
        public string Village { get; set; }

        /// <summary>
        /// Внутригородской район
        /// </summary>
        public string CityDistrict { get; set; }

        /// <summary>
        /// Сельское поселение
        /// </summary>
        public string RuralSettlement { get; set; }

        /// <summary>
        /// Элемент планировочной структуры
        /// </summary>
        public string PlanningStructure { get; set; }

        /// <summary>
        /// Улица
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// Дом
        /// </summary>
        public string HouseNumber { get; set; }

        /// <summary>
        /// Корпус
        /// </summary>
        public string Building { get; set; }

        /// <summary>
        /// Квартира
        /// </summary>
        public string ApartmentNumber { get; set; }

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

        private bool _isForeign;

        /// <summary>
        /// Иностранное лицо
        /// </summary>
        public bool IsForeign
        {
            get { return _isForeign; }
            set { SetProperty(ref _isForeign, value); }
        }

        private bool _isLiquidated;

        /// <summary>
        /// Лицо ликвидировано (умерло)
        /// </summary>
        public bool IsLiquidated
        {
            get { return _isLiquidated; }
            set { SetProperty(ref _isLiquidated, value); }
        }

        /// <summary>
        /// Не платит гостехнадзору
        /// </summary>
        public bool HasNoGostax { get; set; }

        /// <summary>
        /// Под конкурсным управлением (КУ)
        /// </summary>
        public bool? OnReceivership { get; set; }

        /// <summary>
        /// Дата введения КУ
        /// </summary>
        public DateTime? ReceivershipDate { get; set; }

        /// <summary>
        /// Основание введения КУ
        /// </summary>
        public string ReceivershipCause { get; set; }

        /// <summary>
        /// Дата снятия КУ
        /// </summary>
        public DateTime? ReceivershipRemovingDate { get; set; }

        /// <summary>
        /// Основание снятия КУ
        /// </summary>
        public string ReceivershipRemovingCause { get; set; }

        /// <summary>
        /// Дата последнего изменения
        /// </summary>
        public DateTime? LastDateEdit { get; set; }

        /// <summary>
        /// Фамилия представителя
        /// </summary>
        public string EmpoweredSurname { get; set; }

        /// <summary>
        /// Имя представителя
        /// </summary>
        public string EmpoweredFirstname { get; set; }

        /// <summary>
        /// Отчество представителя
        /// </summary>
        public string EmpoweredMiddlename { get; set; }

        private IdentityDocumentType _empoweredIdentityDocumentType;

        /// <summary>
        /// Вид документа представителя
        /// </summary>
        public IdentityDocumentType EmpoweredIdentityDocumentType
        {
            get { return _empoweredIdentityDocumentType; }
            set { SetProperty(ref _empoweredIdentityDocumentType, value); }
        }

        /// <summary>
        /// Ключ вида документа представителя
        /// </summary>
        public long? EmpoweredIdentityDocumentType_Id { get; set; }

        private string _empoweredIdentityDocumentNumber;

        /// <summary>
        /// Номер документа представителя
        /// </summary>
        public string EmpoweredIdentityDocumentNumber
        {
            get { return _empoweredIdentityDocumentNumber; }
            set { SetProperty(ref _empoweredIdentityDocumentNumber, value); }
        }

        private string _empoweredIdentityDocumentIssued;

        /// <summary>
        /// Кем выдан документ представителя
        /// </summary>
        public string EmpoweredIdentityDocumentIssued
        {
            get { return _empoweredIdentityDocumentIssued; }
            set { SetProperty(ref _empoweredIdentityDocumentIssued, value); }
        }

        private DateTime? _empoweredIdentityDocumentIssueDate;

        /// <summary>
        /// Дата выдачи документа представителя
        /// </summary>
        public DateTime? EmpoweredIdentityDocumentIssueDate
        {
            get { return _empoweredIdentityDocumentIssueDate; }
            set { SetProperty(ref _empoweredIdentityDocumentIssueDate, value); }
        }

        /// <summary>
        /// Адрес регистрации (поля адреса записи); присваивание переносит в запись поля адреса и регион
        /// </summary>
        public Address Address
        {
            get
            {
                return new Address(ZipCode, RegionDistrict, City, Village, CityDistrict, RuralSettlement, PlanningStructure, Street, HouseNumber, Building, ApartmentNumber, Region_Id ?? 0, Region != null ? Region.Name : null, null);
            }
            set
            {
                ZipCode = value.ZipCode;
                RegionDistrict = value.RegionDistrict;
                City = value.City;
                Village = value.Village;
                CityDistrict = value.CityDistrict;
                RuralSettlement = value.RuralSettlement;
                PlanningStructure = value.PlanningStructure;
                Street = value.Street;
                HouseNumber = value.HouseNumber;
                Building = value.Building;
                ApartmentNumber = value.ApartmentNumber;
                if (value.Region_Id.HasValue && value.Region_Id != 0)
                {
                    Region_Id = value.Region_Id;
                }
            }
        }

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
