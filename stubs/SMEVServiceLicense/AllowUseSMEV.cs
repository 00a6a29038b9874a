// Заглушка лицензии SMEVServiceLicense (разрешения регионов на сервисы СМЭВ): лицензия всегда отказывает,
// списки разрешённых регионов пусты.
using System.Collections.Generic;

namespace SMEVServiceLicense
{
    /// <summary>
    /// Регионы, которым лицензия разрешает сервисы СМЭВ
    /// </summary>
    public static class AllowUseSMEV
    {
        /// <summary>
        /// Коды регионов, которым разрешён обмен через ГЭПС (пусто: лицензии нет)
        /// </summary>
        public static readonly List<int> ListGEPS = new List<int>();
    }
}
