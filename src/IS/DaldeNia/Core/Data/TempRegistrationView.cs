using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Временно зарегистрированная машина
    /// </summary>
    public class TempRegistrationView : DomainObject
    {
        /// <summary>
        /// Наименование машины
        /// </summary>
        public string CarName { get; set; }

        /// <summary>
        /// Марка
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// Год выпуска
        /// </summary>
        public int? IssueYear { get; set; }

        /// <summary>
        /// Государственный регистрационный знак
        /// </summary>
        public string GRZNumber { get; set; }

        /// <summary>
        /// Заводской номер
        /// </summary>
        public string WorkNumber { get; set; }

        /// <summary>
        /// Номер двигателя
        /// </summary>
        public string EngineNumber { get; set; }

        /// <summary>
        /// Серия сданного ПСМ
        /// </summary>
        public string DiscardPsmSerie { get; set; }

        /// <summary>
        /// Номер сданного ПСМ
        /// </summary>
        public int? DiscardPsmNumber { get; set; }
    }
}
