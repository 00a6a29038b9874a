using System;
using System.IO;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Служебные данные рабочего места
    /// </summary>
    public static class AdministrationDAO
    {
        /// <summary>
        /// Папка данных программы в профиле пользователя
        /// </summary>
        public static string GetAppDataFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IS.DaldeNia");
        }
    }
}
