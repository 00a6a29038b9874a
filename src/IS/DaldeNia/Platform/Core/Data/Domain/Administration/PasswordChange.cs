using System;

namespace IS.DaldeNia.Platform.Core.Data.Domain.Administration
{
    /// <summary>
    /// Запись журнала смены пароля
    /// </summary>
    public class PasswordChange : DomainObject
    {
        /// <summary>
        /// Логин
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Хэш нового пароля
        /// </summary>
        public string Hash { get; set; }

        /// <summary>
        /// Дата смены
        /// </summary>
        public DateTime Date { get; set; }
    }
}
