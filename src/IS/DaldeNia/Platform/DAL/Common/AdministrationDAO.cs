using System;
using System.IO;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Настройки рабочего места
    /// </summary>
    public static class AdministrationDAO
    {
        /// <summary>
        /// Папка данных программы в каталоге данных приложений пользователя
        /// </summary>
        public static string GetAppDataFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DaldeNia");
        }
    }
}
