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
    }
}
