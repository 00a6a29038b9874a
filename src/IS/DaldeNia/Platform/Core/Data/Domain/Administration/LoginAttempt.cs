using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace IS.DaldeNia.Platform.Core.Data.Domain.Administration
{
    /// <summary>
    /// Попытка входа в систему
    /// </summary>
    public class LoginAttempt : DomainObject
    {
        /// <summary>
        /// Логин
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Результат
        /// </summary>
        public LoginResult Result { get; set; }

        /// <summary>
        /// Компьютер
        /// </summary>
        public string PC { get; set; }

        /// <summary>
        /// IP-адрес
        /// </summary>
        public string ip { get; set; }

        /// <summary>
        /// Дата попытки
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// IP-адрес этого компьютера (IPv4)
        /// </summary>
        public static string GetLocalIPAddress()
        {
            var address = Dns.GetHostEntry(Dns.GetHostName()).AddressList.FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? null : address.ToString();
        }
    }
}
