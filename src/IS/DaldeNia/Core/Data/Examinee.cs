using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Экзаменуемый (кандидат на получение удостоверения тракториста-машиниста)
    /// </summary>
    public class Examinee : DomainObject
    {
        /// <summary>
        /// Отчество
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Фамилия
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Имя
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Дата рождения
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Место рождения
        /// </summary>
        public string BirthPlace { get; set; }

        /// <summary>
        /// Электронная почта
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Телефон
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Адрес регистрации строкой
        /// </summary>
        public string RegistrationAddress { get; set; }

        /// <summary>
        /// Ключ вида документа
        /// </summary>
        public long? IdentityDocumentType_Id { get; set; }

        /// <summary>
        /// Серия и номер документа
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
    }
}
