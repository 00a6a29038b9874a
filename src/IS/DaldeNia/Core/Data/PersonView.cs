using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Владелец (физическое или юридическое лицо) для списков и поиска
    /// </summary>
    public class PersonView : DomainObject, ICloneable
    {
        /// <summary>
        /// Номер дела владельца (общий для всех версий)
        /// </summary>
        public long? Number { get; set; }

        /// <summary>
        /// Версия записи владельца
        /// </summary>
        public int? Version { get; set; }

        /// <summary>
        /// Наименование (ФИО)
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Физическое лицо
        /// </summary>
        public bool IsPhysical { get; set; }

        /// <summary>
        /// ИНН
        /// </summary>
        public string Inn { get; set; }

        /// <summary>
        /// КПП
        /// </summary>
        public string Kpp { get; set; }

        /// <summary>
        /// ОГРН
        /// </summary>
        public string Ogrn { get; set; }

        /// <summary>
        /// Адрес
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Дата рождения
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Код вида документа, удостоверяющего личность
        /// </summary>
        public int? IdentityDocumentTypeCode { get; set; }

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

        /// <summary>
        /// Гражданство
        /// </summary>
        public string Citizenship { get; set; }

        /// <summary>
        /// Группа владельца (ФЛ, ЮЛ, ИП...)
        /// </summary>
        public string PersonGroupName { get; set; }

        /// <summary>
        /// Инспекция владельца
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Код инспекции владельца
        /// </summary>
        public int? InspectorateCode { get; set; }

        /// <summary>
        /// Число зарегистрированных машин
        /// </summary>
        public int? RegisteredCarCount { get; set; }

        /// <summary>
        /// Число снятых с учета машин
        /// </summary>
        public int? ArchivedCarCount { get; set; }

        /// <summary>
        /// Число зарегистрированных аттракционов
        /// </summary>
        public int? RegisteredAttractionCount { get; set; }

        /// <summary>
        /// Число снятых с учета аттракционов
        /// </summary>
        public int? ArchivedAttractionCount { get; set; }

        /// <summary>
        /// Число временных регистраций
        /// </summary>
        public int? TempRegistrationCount { get; set; }

        /// <summary>
        /// Номер строки запроса, по которой найден владелец (не хранится)
        /// </summary>
        public string QeryNumber { get; set; }

        /// <summary>
        /// Копия записи
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
