using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Дорожно-транспортное происшествие или несчастный случай с поднадзорной машиной
    /// </summary>
    public class Accident : DomainObject
    {
        private int? _number;

        /// <summary>
        /// Номер
        /// </summary>
        public int? Number
        {
            get { return _number; }
            set { SetProperty(ref _number, value); }
        }

        private DateTime? _date;

        /// <summary>
        /// Дата и время происшествия
        /// </summary>
        public DateTime? Date
        {
            get { return _date; }
            set { SetProperty(ref _date, value); }
        }

        private string _note;

        /// <summary>
        /// Примечание
        /// </summary>
        public string Note
        {
            get { return _note; }
            set { SetProperty(ref _note, value); }
        }

        private int? _lostCount;

        /// <summary>
        /// Число погибших
        /// </summary>
        public int? LostCount
        {
            get { return _lostCount; }
            set { SetProperty(ref _lostCount, value); }
        }

        private int? _woundedCount;

        /// <summary>
        /// Число раненых
        /// </summary>
        public int? WoundedCount
        {
            get { return _woundedCount; }
            set { SetProperty(ref _woundedCount, value); }
        }

        private bool _drunk;

        /// <summary>
        /// Нарушитель в состоянии опьянения
        /// </summary>
        public bool Drunk
        {
            get { return _drunk; }
            set { SetProperty(ref _drunk, value); }
        }

        private bool _mechanicFault;

        /// <summary>
        /// Техническая неисправность машины
        /// </summary>
        public bool MechanicFault
        {
            get { return _mechanicFault; }
            set { SetProperty(ref _mechanicFault, value); }
        }

        private bool _withoutCheckup;

        /// <summary>
        /// Машина без технического осмотра
        /// </summary>
        public bool WithoutCheckup
        {
            get { return _withoutCheckup; }
            set { SetProperty(ref _withoutCheckup, value); }
        }

        private bool _unregistered;

        /// <summary>
        /// Машина не зарегистрирована
        /// </summary>
        public bool Unregistered
        {
            get { return _unregistered; }
            set { SetProperty(ref _unregistered, value); }
        }

        private string _carName;

        /// <summary>
        /// Наименование машины
        /// </summary>
        public string CarName
        {
            get { return _carName; }
            set { SetProperty(ref _carName, value); }
        }

        private string _carMark;

        /// <summary>
        /// Марка машины
        /// </summary>
        public string CarMark
        {
            get { return _carMark; }
            set { SetProperty(ref _carMark, value); }
        }

        private string _gRZ;

        /// <summary>
        /// Государственный регистрационный знак
        /// </summary>
        public string GRZ
        {
            get { return _gRZ; }
            set { SetProperty(ref _gRZ, value); }
        }

        private string _pSM;

        /// <summary>
        /// Паспорт самоходной машины
        /// </summary>
        public string PSM
        {
            get { return _pSM; }
            set { SetProperty(ref _pSM, value); }
        }

        private string _sVR;

        /// <summary>
        /// Свидетельство о регистрации
        /// </summary>
        public string SVR
        {
            get { return _sVR; }
            set { SetProperty(ref _sVR, value); }
        }

        private DateTime? _checkupDate;

        /// <summary>
        /// Дата последнего технического осмотра
        /// </summary>
        public DateTime? CheckupDate
        {
            get { return _checkupDate; }
            set { SetProperty(ref _checkupDate, value); }
        }

        private string _ownerName;

        /// <summary>
        /// Владелец
        /// </summary>
        public string OwnerName
        {
            get { return _ownerName; }
            set { SetProperty(ref _ownerName, value); }
        }

        private string _ownerAddress;

        /// <summary>
        /// Адрес владельца
        /// </summary>
        public string OwnerAddress
        {
            get { return _ownerAddress; }
            set { SetProperty(ref _ownerAddress, value); }
        }

        private string _driverName;

        /// <summary>
        /// Водитель
        /// </summary>
        public string DriverName
        {
            get { return _driverName; }
            set { SetProperty(ref _driverName, value); }
        }

        private string _driverDocument;

        /// <summary>
        /// Удостоверение водителя
        /// </summary>
        public string DriverDocument
        {
            get { return _driverDocument; }
            set { SetProperty(ref _driverDocument, value); }
        }

        private string _driverCategory;

        /// <summary>
        /// Категории водителя
        /// </summary>
        public string DriverCategory
        {
            get { return _driverCategory; }
            set { SetProperty(ref _driverCategory, value); }
        }

        private DateTime? _driverUtmIssueDate;

        /// <summary>
        /// Дата выдачи удостоверения водителя
        /// </summary>
        public DateTime? DriverUtmIssueDate
        {
            get { return _driverUtmIssueDate; }
            set { SetProperty(ref _driverUtmIssueDate, value); }
        }

        private string _violatorName;

        /// <summary>
        /// Нарушитель
        /// </summary>
        public string ViolatorName
        {
            get { return _violatorName; }
            set { SetProperty(ref _violatorName, value); }
        }

        private string _violatorDocument;

        /// <summary>
        /// Удостоверение нарушителя
        /// </summary>
        public string ViolatorDocument
        {
            get { return _violatorDocument; }
            set { SetProperty(ref _violatorDocument, value); }
        }

        private string _violatorCategory;

        /// <summary>
        /// Категории нарушителя
        /// </summary>
        public string ViolatorCategory
        {
            get { return _violatorCategory; }
            set { SetProperty(ref _violatorCategory, value); }
        }

        private DateTime? _violatorUtmIssueDate;

        /// <summary>
        /// Дата выдачи удостоверения нарушителя
        /// </summary>
        public DateTime? ViolatorUtmIssueDate
        {
            get { return _violatorUtmIssueDate; }
            set { SetProperty(ref _violatorUtmIssueDate, value); }
        }

        private bool? _isMachineryDamage;

        /// <summary>
        /// Причинён ущерб машине
        /// </summary>
        public bool? IsMachineryDamage
        {
            get { return _isMachineryDamage; }
            set { SetProperty(ref _isMachineryDamage, value); }
        }

        private decimal? _recoveryMachineCost;

        /// <summary>
        /// Стоимость восстановления машины
        /// </summary>
        public decimal? RecoveryMachineCost
        {
            get { return _recoveryMachineCost; }
            set { SetProperty(ref _recoveryMachineCost, value); }
        }

        private bool? _isEnvironmentalDamage;

        /// <summary>
        /// Причинён ущерб окружающей среде
        /// </summary>
        public bool? IsEnvironmentalDamage
        {
            get { return _isEnvironmentalDamage; }
            set { SetProperty(ref _isEnvironmentalDamage, value); }
        }

        private decimal? _recoveryEnvironmentCost;

        /// <summary>
        /// Стоимость восстановления окружающей среды
        /// </summary>
        public decimal? RecoveryEnvironmentCost
        {
            get { return _recoveryEnvironmentCost; }
            set { SetProperty(ref _recoveryEnvironmentCost, value); }
        }

        /// <summary>
        /// Инспекция
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ: инспекция
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Тип происшествия
        /// </summary>
        public AccidentType AccidentType { get; set; }

        /// <summary>
        /// Ключ: тип происшествия
        /// </summary>
        public long? AccidentType_Id { get; set; }

        /// <summary>
        /// Последствия для здоровья
        /// </summary>
        public AccidentHarmHealthType AccidentHarmHealthType { get; set; }

        /// <summary>
        /// Ключ: последствия для здоровья
        /// </summary>
        public long? AccidentHarmHealthType_Id { get; set; }

        /// <summary>
        /// Дата происшествия
        /// </summary>
        public DateTime AccidentDate { get; set; }

        /// <summary>
        /// Дорожно-транспортное происшествие
        /// </summary>
        public bool IsDtp { get; set; }
    }
}
