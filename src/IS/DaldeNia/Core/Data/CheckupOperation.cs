using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Операция технического осмотра
    /// </summary>
    public class CheckupOperation : DomainObject
    {
        /// <summary>
        /// Инспекция
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Дата осмотра
        /// </summary>
        public DateTime CheckupDate { get; set; }

        /// <summary>
        /// Осмотр пройден
        /// </summary>
        public bool Passed { get; set; }

        /// <summary>
        /// Машина учтена в другой инспекции
        /// </summary>
        public bool ForOtherInspectorate { get; set; }

        /// <summary>
        /// Выдано свидетельство (талон)
        /// </summary>
        public bool DocumentIssued { get; set; }

        /// <summary>
        /// Код центра обслуживания
        /// </summary>
        public int ServiceCenterCode { get; set; }

        /// <summary>
        /// Машина физического лица
        /// </summary>
        public bool ForIndividualUse { get; set; }
    }
}
