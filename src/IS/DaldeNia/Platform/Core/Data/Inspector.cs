using System;
using System.Collections.Generic;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Пользователь (инспектор)
    /// </summary>
    public class Inspector : DomainObject
    {
        public Inspector()
        {
            InspectorRole = new HashSet<InspectorRole>();
        }

        /// <summary>
        /// Имя входа
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Фамилия, имя, отчество
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Администратор
        /// </summary>
        public bool IsAdministrator { get; set; }

        /// <summary>
        /// Инспекция пользователя
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Полное имя
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Пароль (зашифрован)
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Внештатный
        /// </summary>
        public bool? Supernumerary { get; set; }

        /// <summary>
        /// Окончание действия профиля временного пользователя
        /// </summary>
        public DateTime? ExpiresAt { get; set; }

        /// <summary>
        /// Роли пользователя
        /// </summary>
        public ICollection<InspectorRole> InspectorRole { get; set; }
    }
}
