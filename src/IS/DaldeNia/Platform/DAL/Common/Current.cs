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
                return Region == null ? 0 : Region.Code;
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
        /// Код инспекции (0 - главное управление)
        /// </summary>
        public static int InspectorateCode
        {
            get
            {
                return Inspectorate == null ? 0 : Inspectorate.Code;
            }
        }

        /// <summary>
        /// Текущее время сервера (здесь - время машины)
        /// </summary>
        public static DateTime ServerDateTime
        {
            get
            {
                return DateTime.Now;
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
        /// Есть ли у пользователя право right на таблицу tableName
        /// </summary>
        public static bool UserHasRights(string tableName, string right)
        {
            return UserRights.Any(x => x.TableName == tableName && x.Right == right);
        }
    }
}
