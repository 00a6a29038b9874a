using System;
using System.Collections.Generic;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Пользователь (инспектор)
    /// </summary>
    public class Inspector : DomainObject
    {
        private string _login;
        private string _name;
        private bool _isAdministrator;
        private string _fullName;
        private bool? _supernumerary;
        private DateTime? _expiresAt;

        public Inspector()
        {
            InspectorRole = new HashSet<InspectorRole>();
        }

        /// <summary>
        /// Имя входа
        /// </summary>
        public string Login
        {
            get
            {
                return _login;
            }
            set
            {
                SetProperty(ref _login, value);
            }
        }

        /// <summary>
        /// Фамилия, имя, отчество
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                SetProperty(ref _name, value);
            }
        }

        /// <summary>
        /// Должность
        /// </summary>
        public string Post { get; set; }

        /// <summary>
        /// Администратор
        /// </summary>
        public bool IsAdministrator
        {
            get
            {
                return _isAdministrator;
            }
            set
            {
                SetProperty(ref _isAdministrator, value);
            }
        }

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
        public string FullName
        {
            get
            {
                return _fullName;
            }
            set
            {
                SetProperty(ref _fullName, value);
            }
        }

        /// <summary>
        /// Пароль (зашифрован)
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Внештатный
        /// </summary>
        public bool? Supernumerary
        {
            get
            {
                return _supernumerary;
            }
            set
            {
                SetProperty(ref _supernumerary, value);
            }
        }

        /// <summary>
        /// Окончание действия профиля временного пользователя
        /// </summary>
        public DateTime? ExpiresAt
        {
            get
            {
                return _expiresAt;
            }
            set
            {
                SetProperty(ref _expiresAt, value);
            }
        }

        /// <summary>
        /// Роли пользователя
        /// </summary>
        public ICollection<InspectorRole> InspectorRole { get; set; }
    }
}
