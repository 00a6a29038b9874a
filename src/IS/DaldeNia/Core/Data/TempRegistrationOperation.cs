using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Операция временной регистрации машины
    /// </summary>
    public class TempRegistrationOperation : DomainObject
    {
        /// <summary>
        /// Наименование машины
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Марка
        /// </summary>
        public string MarkName { get; set; }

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
        /// Серия сданного свидетельства о регистрации
        /// </summary>
        public string DiscardSvrSerie { get; set; }

        /// <summary>
        /// Номер сданного свидетельства о регистрации
        /// </summary>
        public int? DiscardSvrNumber { get; set; }
    }
}
