/*
 * Holds one user's record: login, name forms, administrator flag, inspectorate link and assigned
 * roles. Login, Name, IsAdministrator, FullName, Supernumerary and ExpiresAt write through the
 * inherited SetProperty into private backing fields, while the other properties are plain
 * auto-properties. The read-only InitialsName and FullNameWithInspectorateCode build display
 * strings from FullName, Name and the loaded Inspectorate, so their results change whenever those
 * values do.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Пользователь (инспектор)
    /// </summary>
    public class Inspector : DomainObject
    {
        /// <summary>
        /// These fields are reached only through their properties, so any assignment that skips the
        /// setter also skips SetProperty.
        /// </summary>
        private string _login;
        private string _name;
        private bool _isAdministrator;
        private string _fullName;
        private bool? _supernumerary;
        private DateTime? _expiresAt;

        public Inspector()
        {
            // Roles start as an empty set, so callers can add to a fresh instance without a null
            // check; the public setter can still replace it, even with null.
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
        /// Фамилия и инициалы ("Иванов Иван Иванович" - "Иванов И. И.")
        /// </summary>
        public string InitialsName
        {
            get
            {
                // Null, empty or whitespace-only names come back unchanged, so null stays null.
                // This return also protects parts[0], because splitting a whitespace-only string
                // with RemoveEmptyEntries yields zero parts.
                if (string.IsNullOrWhiteSpace(FullName))
                {
                    return FullName;
                }
                // Only spaces separate words, so a tab stays inside a word; runs of spaces
                // collapse because empty entries are dropped.
                var parts = FullName.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
                var result = parts[0];
                for (int i = 1; i < parts.Length; i++)
                {
                    // Each word after the first adds a space, its first character and a dot: "Aaa
                    // Bbb Ccc" gives "Aaa B. C.". A one-word name is returned as is. Substring(0,
                    // 1) cannot fail here, since every kept part has at least one character.
                    result += " " + parts[i].Substring(0, 1) + ".";
                }
                return result;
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

        /// <summary>
        /// Фамилия
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Имя
        /// </summary>
        public string Firstname { get; set; }

        /// <summary>
        /// Отчество
        /// </summary>
        public string Middlename { get; set; }

        /// <summary>
        /// Пользователь удалён
        /// </summary>
        public bool IsUserDeleted { get; set; }

        /// <summary>
        /// Полное имя с кодом инспекции
        /// </summary>
        public string FullNameWithInspectorateCode
        {
            get
            {
                // Name is used only when FullName is null; an empty FullName is kept. The code
                // suffix needs the Inspectorate object itself, and Inspectorate_Id alone adds
                // nothing. For example, FullName null, Name "Aaa" and Code 12 give "Aaa (12)"; if
                // both names are null, the result is " (12)".
                return (FullName ?? Name) + (Inspectorate == null ? string.Empty : " (" + Inspectorate.Code + ")");
            }
        }
    }
}
