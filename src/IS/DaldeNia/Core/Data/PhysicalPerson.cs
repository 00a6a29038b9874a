using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Физическое лицо (в том числе ИП и КФХ)
    /// </summary>
    public class PhysicalPerson : Person
    {
        /// <summary>
        /// Фамилия
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Имя
        /// </summary>
        public string Firstname { get; set; }

        /// <summary>
        /// Отчество
        /// </summary>
        public string Middlename { get; set; }

        /// <summary>
        /// Фамилия, имя и отчество
        /// </summary>
        public override string Fullname
        {
            get { return string.Join(" ", new[] { Surname, Firstname, Middlename }).Trim(); }
        }

        /// <summary>
        /// Дата рождения
        /// </summary>
        public DateTime? BirthDate { get; set; }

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

        /// <summary>
        /// Ключ гражданства
        /// </summary>
        public long? Citizenship_Id { get; set; }

        /// <summary>
        /// Серия и номер документа, удостоверяющего личность
        /// </summary>
        public string IdentityDocumentNumber { get; set; }

        /// <summary>
        /// Кем выдан документ
        /// </summary>
        public string IdentityDocumentIssued { get; set; }

        /// <summary>
        /// Дата выдачи документа
        /// </summary>
        public DateTime? IdentityDocumentIssueDate { get; set; }

        /// <summary>
        /// Ключ вида документа
        /// </summary>
        public long? IdentityDocumentType_Id { get; set; }

        /// <summary>
        /// СНИЛС
        /// </summary>
        public string Snils { get; set; }

        /// <summary>
        /// Ключ вида физического лица
        /// </summary>
        public long? PhysicalPersonType_Id { get; set; }
    }
}
