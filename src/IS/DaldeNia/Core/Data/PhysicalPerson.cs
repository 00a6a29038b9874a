using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Физическое лицо (в том числе ИП и КФХ)
    /// </summary>
    public class PhysicalPerson : Person
    {
        private string _surname;

        /// <summary>
        /// Фамилия
        /// </summary>
        public string Surname
        {
            get { return _surname; }
            set { SetProperty(ref _surname, value); }
        }

        private string _firstname;

        /// <summary>
        /// Имя
        /// </summary>
        public string Firstname
        {
            get { return _firstname; }
            set { SetProperty(ref _firstname, value); }
        }

        private string _middlename;

        /// <summary>
        /// Отчество
        /// </summary>
        public string Middlename
        {
            get { return _middlename; }
            set { SetProperty(ref _middlename, value); }
        }

        private DateTime? _birthDate;

        /// <summary>
        /// Дата рождения
        /// </summary>
        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { SetProperty(ref _birthDate, value); }
        }

        /// <summary>
        /// Место рождения
        /// </summary>
        public string Birthplace { get; set; }

        /// <summary>
        /// ОГРНИП
        /// </summary>
        public string Ogrnip { get; set; }

        /// <summary>
        /// Пол: мужской
        /// </summary>
        public bool Sex { get; set; }

        private long? _citizenship_Id;

        /// <summary>
        /// Ключ гражданства
        /// </summary>
        public long? Citizenship_Id
        {
            get { return _citizenship_Id; }
            set { SetProperty(ref _citizenship_Id, value); }
        }

        /// <summary>
        /// Код страны гражданства
        /// </summary>
        public int? CountryCode { get; set; }

        private IdentityDocumentType _identityDocumentType;

        /// <summary>
        /// Вид документа, удостоверяющего личность
        /// </summary>
        public IdentityDocumentType IdentityDocumentType
        {
            get { return _identityDocumentType; }
            set { SetProperty(ref _identityDocumentType, value); }
        }

        /// <summary>
        /// Ключ вида документа
        /// </summary>
        public long? IdentityDocumentType_Id { get; set; }

        private string _identityDocumentNumber;

        /// <summary>
        /// Серия и номер документа, удостоверяющего личность
        /// </summary>
        public string IdentityDocumentNumber
        {
            get { return _identityDocumentNumber; }
            set { SetProperty(ref _identityDocumentNumber, value); }
        }

        private string _identityDocumentIssued;

        /// <summary>
        /// Кем выдан документ
        /// </summary>
        public string IdentityDocumentIssued
        {
            get { return _identityDocumentIssued; }
            set { SetProperty(ref _identityDocumentIssued, value); }
        }

        private DateTime? _identityDocumentIssueDate;

        /// <summary>
        /// Дата выдачи документа
        /// </summary>
        public DateTime? IdentityDocumentIssueDate
        {
            get { return _identityDocumentIssueDate; }
            set { SetProperty(ref _identityDocumentIssueDate, value); }
        }

        /// <summary>
        /// СНИЛС
        /// </summary>
        public string Snils { get; set; }

        /// <summary>
        /// Удостоверение тракториста-машиниста
        /// </summary>
        public string DriverLicense { get; set; }

        /// <summary>
        /// Дата рождения представителя
        /// </summary>
        public DateTime? EmpoweredBirthDate { get; set; }

        /// <summary>
        /// Место рождения представителя
        /// </summary>
        public string EmpoweredBirthplace { get; set; }

        /// <summary>
        /// Ключ вида физического лица
        /// </summary>
        public long? PhysicalPersonType_Id { get; set; }

        /// <summary>
        /// Фамилия, имя и отчество
        /// </summary>
        public override string Fullname
        {
            get { return string.Join(" ", new[] { Surname, Firstname, Middlename }).Trim(); }
        }

        /// <summary>
        /// Дата рождения допустима: не позже сегодняшнего дня и не раньше 1900 года (пустая допустима)
        /// </summary>
        public static bool CheckBirthDate(DateTime? birthDate)
        {
            return !birthDate.HasValue || (birthDate.Value.Date <= DateTime.Today && birthDate.Value.Year >= 1900);
        }
    }
}
