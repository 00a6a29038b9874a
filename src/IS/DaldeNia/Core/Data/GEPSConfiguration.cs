using System.Collections.Generic;
using IS.DaldeNia.Core.Data.Consts.SMEV;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Настройка обмена через ГЭПС для региона
    /// </summary>
    public class GEPSConfiguration
    {
        /// <summary>
        /// Подключённые адаптеры
        /// </summary>
        public List<GEPSAdapterTypeEnum> Adapters { get; } = new List<GEPSAdapterTypeEnum>();

        /// <summary>
        /// Настройка региона; адаптеры подключаются только по лицензии, поэтому без неё их нет
        /// </summary>
        public static GEPSConfiguration GetGEPSConfiguration(int regionCode)
        {
            return new GEPSConfiguration();
        }
    }
}
