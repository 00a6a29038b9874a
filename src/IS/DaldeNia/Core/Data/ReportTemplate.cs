using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Шаблон отчёта
    /// </summary>
    public class ReportTemplate : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Краткое наименование
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Доступен для пользователей
        /// </summary>
        public bool AccessForUsers { get; set; }

        /// <summary>
        /// Дата создания (изменения)
        /// </summary>
        public DateTime? CreationDate { get; set; }
    }
}
