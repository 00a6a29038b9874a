using System;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Строка отчёта по технике за месяц (Month) / год (Year)
    /// </summary>
    public class CarReportPeriodView
    {
        /// <summary>
        /// Месяц
        /// </summary>
        public int Month { get; set; }

        /// <summary>
        /// Год
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Количество
        /// </summary>
        public int? TotalCount { get; set; }

        /// <summary>
        /// Представлены на ТО
        /// </summary>
        public int? Row1 { get; set; }

        /// <summary>
        /// Не представлены на ТО
        /// </summary>
        public int? Row2 { get; set; }

        /// <summary>
        /// Прошли ТО
        /// </summary>
        public int? Row3 { get; set; }

        /// <summary>
        /// Выдано свидетельств о ТО
        /// </summary>
        public int? CheckupCar { get; set; }

        /// <summary>
        /// Осмотрено машин других инспекций
        /// </summary>
        public int? CheckupForOtherInsp { get; set; }
    }
}
