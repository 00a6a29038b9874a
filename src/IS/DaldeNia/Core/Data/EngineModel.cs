using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Модель двигателя
    /// </summary>
    public class EngineModel : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Мощность, кВт
        /// </summary>
        public decimal? EnginePowerKW { get; set; }

        /// <summary>
        /// Мощность, л.с.
        /// </summary>
        public decimal? EnginePowerLS { get; set; }

        /// <summary>
        /// Мощности пересчитываются одна в другую
        /// </summary>
        public bool IsLsDifferent { get; set; }

        /// <summary>
        /// Действует
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Инспекция, внесшая запись
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Лошадиных сил в одном киловатте
        /// </summary>
        private const decimal LsInKW = 1.35962m;

        /// <summary>
        /// Мощность в лошадиных силах по мощности в кВт
        /// </summary>
        public static decimal? GetLs(decimal? kw)
        {
            return kw.HasValue ? Math.Round(kw.Value * LsInKW, 2) : (decimal?)null;
        }

        /// <summary>
        /// Мощность в кВт по мощности в лошадиных силах
        /// </summary>
        public static decimal? GetKW(decimal? ls)
        {
            return ls.HasValue ? Math.Round(ls.Value / LsInKW, 2) : (decimal?)null;
        }

        /// <summary>
        /// Объём двигателя, куб. см
        /// </summary>
        public decimal? EngineVolume { get; set; }
    }
}
