using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Строка журнала активности пользователей
    /// </summary>
    public class InspectorActivityView : DomainObject
    {
        /// <summary>
        /// Логин
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// ФИО
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Инспекция
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Наименование инспекции
        /// </summary>
        public string InspectorateName { get; set; }

        /// <summary>
        /// Последний вход
        /// </summary>
        public DateTime? LastLoginDate { get; set; }

        /// <summary>
        /// Входов
        /// </summary>
        public int LoginCount { get; set; }

        /// <summary>
        /// Неудачных входов
        /// </summary>
        public int FailedLoginCount { get; set; }
    }
}
