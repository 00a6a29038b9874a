using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Лицо в списке (представление над физическими и юридическими лицами)
    /// </summary>
    public class PersonView : DomainObject, ICloneable
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// ИНН
        /// </summary>
        public string Inn { get; set; }

        /// <summary>
        /// КПП
        /// </summary>
        public string Kpp { get; set; }

        /// <summary>
        /// ОГРН или ОГРНИП
        /// </summary>
        public string Ogrn { get; set; }

        /// <summary>
        /// Документ, удостоверяющий личность
        /// </summary>
        public string IdentityDocument { get; set; }

        /// <summary>
        /// Дата рождения
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Группа лица: 1 - физическое, 2 - юридическое
        /// </summary>
        public long? PersonGroup_Id { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Инспекция, создавшая запись
        /// </summary>
        public long? CreatedInspectorate_Id { get; set; }

        /// <summary>
        /// Номер дела
        /// </summary>
        public long? Number { get; set; }

        /// <summary>
        /// Версия записи дела
        /// </summary>
        public int? Version { get; set; }

        /// <summary>
        /// Действующая запись
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Адрес регистрации строкой
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Краткий адрес регистрации: населённый пункт, улица, дом, корпус, квартира
        /// </summary>
        public string ShortAddress { get; set; }

        /// <summary>
        /// СНИЛС
        /// </summary>
        public string Snils { get; set; }

        /// <summary>
        /// Физическое лицо
        /// </summary>
        public bool IsPhysical
        {
            get { return PersonGroup_Id == 1; }
        }

        /// <summary>
        /// Инспекция
        public string InspectorateName { get; set; }

        private bool _isChecked;

        /// <summary>
        /// Отмечено в списке
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set { SetProperty(ref _isChecked, value); }
        }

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
