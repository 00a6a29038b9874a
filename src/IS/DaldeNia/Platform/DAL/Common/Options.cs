using System.Configuration;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Настройки программы
    /// </summary>
    public static class Options
    {
        /// <summary>
        /// Онлайн-клиенту универсальной инспекции разрешено изменять лиц других инспекций (настройка CheckAllowEditPersonToUnivInspectionsInOnlineMode)
        /// </summary>
        public static bool CheckAllowEditPersonToUnivInspectionsInOnlineMode
        {
            get { return ConfigurationManager.AppSettings["CheckAllowEditPersonToUnivInspectionsInOnlineMode"] == "true"; }
        }
    }
}
