using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Строка запроса ФССП в списке
    /// </summary>
    public class CYNODORRequestItemView : DomainObject
    {
        /// <summary>
        /// Наименование (ФИО) должника
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// ИНН должника
        /// </summary>
        public string INN { get; set; }

        /// <summary>
        /// Адрес должника
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Дата рождения должника
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Номер исполнительного производства
        /// </summary>
        public string Num { get; set; }

        /// <summary>
        /// Номер исполнительного документа
        /// </summary>
        public string NumIsp { get; set; }

        /// <summary>
        /// Дата запроса
        /// </summary>
        public DateTime? RequestDate { get; set; }

        /// <summary>
        /// Владелец найден
        /// </summary>
        public bool IsFounded { get; set; }
    }
}
