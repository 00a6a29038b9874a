using System;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Доли происшествий, %: по инспекции или за период
    /// </summary>
    public class AccidentsView
    {
        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// ДТП
        /// </summary>
        public double? DtpPercent { get; set; }

        /// <summary>
        /// Происшествия с техникой на учёте
        /// </summary>
        public double? AccidentsPercent { get; set; }

        /// <summary>
        /// С техникой не на учёте
        /// </summary>
        public double? UnregisteredPercent { get; set; }

        /// <summary>
        /// Без технического осмотра
        /// </summary>
        public double? WithoutCheckupPercent { get; set; }

        /// <summary>
        /// В нетрезвом виде
        /// </summary>
        public double? DrunkPercent { get; set; }

        /// <summary>
        /// Из-за неисправности
        /// </summary>
        public double? MechanicFaultPercent { get; set; }
    }
}
