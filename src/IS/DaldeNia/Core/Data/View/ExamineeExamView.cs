using System;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Экзамены: по инспекции или за месяц (Month) / год (Year)
    /// </summary>
    public class ExamineeExamView
    {
        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Месяц
        /// </summary>
        public int Month { get; set; }

        /// <summary>
        /// Год
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Экзаменуемых
        /// </summary>
        public int ExamineeCount { get; set; }

        /// <summary>
        /// Сдали, %
        /// </summary>
        public decimal PassedPercent { get; set; }

        /// <summary>
        /// Допущены, %
        /// </summary>
        public decimal AllowedPercent { get; set; }
    }
}
