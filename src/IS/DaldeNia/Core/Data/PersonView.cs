using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Лицо в списке (представление над физическими и юридическими лицами)
    /// </summary>
    public class PersonView : DomainObject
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
        /// Инспекция
        /// </summary>
        public string InspectorateName { get; set; }

        /// <summary>
        /// Физическое лицо
        /// </summary>
        public bool IsPhysical
        {
            get { return PersonGroup_Id == 1; }
        }

        private bool _isChecked;

        /// <summary>
        /// Отмечено в списке
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set { SetProperty(ref _isChecked, value); }
        }
    }
}
