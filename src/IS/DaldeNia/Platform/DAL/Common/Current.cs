using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Текущий сеанс: вошедший пользователь, его инспекция, регион и права, настройки подключения
    /// </summary>
    public static class Current
    {
        /// <summary>
        /// Вошедший пользователь
        /// </summary>
        public static Inspector Inspector { get; set; }

        /// <summary>
        /// Инспекция пользователя
        /// </summary>
        public static Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Регион программы
        /// </summary>
        public static Region Region { get; set; }

        /// <summary>
        /// Права пользователя по его ролям
        /// </summary>
        public static List<RoleRight> UserRights { get; set; } = new List<RoleRight>();

        /// <summary>
        /// Ключ пользователя
        /// </summary>
        public static long Inspector_Id
        {
            get
            {
                return Inspector == null ? 0 : Inspector.Id;
            }
        }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public static long Inspectorate_Id
        {
            get
            {
                return Inspectorate == null ? 0 : Inspectorate.Id;
            }
        }

        /// <summary>
        /// Имя входа пользователя
        /// </summary>
        public static string Login
        {
            get
            {
                return Inspector == null ? null : Inspector.Login;
            }
        }

        /// <summary>
        /// Код региона
        /// </summary>
        public static int RegionCode
        {
            get
            {
                return Region == null ? 0 : Region.Code ?? 0;
            }
        }

        /// <summary>
        /// Вход под учётной записью системного администратора (логин sa)
        /// </summary>
        public static bool IsSA
        {
            get
            {
                return string.Equals(Login, "sa", StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Код рабочего места (код инспекции)
        /// </summary>
        public static int WorkplaceCode
        {
            get
            {
                return Inspectorate == null ? 0 : Inspectorate.Code;
            }
        }

        /// <summary>
        /// Дата и время сервера
        /// </summary>
        public static DateTime ServerDateTime
        {
            get
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Код инспекции
        /// </summary>
        public static int InspectorateCode
        {
            get
            {
                return Inspectorate == null ? 0 : Inspectorate.Code;
            }
        }

        /// <summary>
        /// Рабочее место главного управления (инспекция с кодом 0)
        /// </summary>
        public static bool IsMain
        {
            get
            {
                return Inspectorate != null && Inspectorate.Code == 0;
            }
        }

        /// <summary>
        /// Сервер базы данных
        /// </summary>
        public static string ServerName
        {
            get
            {
                return ConfigurationManager.AppSettings["ServerName"];
            }
        }

        /// <summary>
        /// База данных
        /// </summary>
        public static string DatabaseName
        {
            get
            {
                return ConfigurationManager.AppSettings["DatabaseName"];
            }
        }

        /// <summary>
        /// Имя администратора базы данных
        /// </summary>
        public static string DbAdminLogin
        {
            get
            {
                return ConfigurationManager.AppSettings["DbAdminLogin"];
            }
        }

        /// <summary>
        /// Пароль администратора базы данных
        /// </summary>
        public static string DbAdminPassword
        {
            get
            {
                return ConfigurationManager.AppSettings["DbAdminPassword"];
            }
        }

        /// <summary>
        /// Инспекция пользователя - универсальная
        /// </summary>
        public static bool IsUniversal
        {
            get
            {
                return Inspectorate != null && Inspectorate.IsUniversal;
            }
        }

        /// <summary>
        /// Клиент работает в сети с центральной базой (настройка IsOnlineClient)
        /// </summary>
        public static bool IsOnlineClient
        {
            get
            {
                return ConfigurationManager.AppSettings["IsOnlineClient"] == "true";
            }
        }

        /// <summary>
        /// Код региона базы данных
        /// </summary>
        public static int DbRegionCode
        {
            get
            {
                return RegionCode;
            }
        }

        /// <summary>
        /// Код инспекции базы данных (0 - региональная база)
        /// </summary>
        public static int DbInspectorateCode
        {
            get
            {
                return Inspectorate == null ? 0 : Inspectorate.Code;
            }
        }

        /// <summary>
        /// Полная версия программы
        /// </summary>
        public static Platform.Common.ApplicationVersions.ApplicationVersion FullVersion
        {
            get
            {
                return new Platform.Common.ApplicationVersions.ApplicationVersion(typeof(Current).Assembly.GetName().Version);
            }
        }

        /// <summary>
        /// Адрес службы СМЭВ
        /// </summary>
        public static string AddressSmevService { get; set; }

        /// <summary>
        /// Адрес службы заказов
        /// </summary>
        public static string AddressTaltatorOrderService { get; set; }

        /// <summary>
        /// Есть ли у пользователя право right на таблицу tableName
        /// </summary>
        public static bool UserHasRights(string tableName, string right)
        {
            return UserRights.Any(x => x.TableName == tableName && x.Right == right);
        }
    }
}
