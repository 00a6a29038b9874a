using System;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Строка отчёта по технике по инспекции
    /// </summary>
    public class CarReportView
    {
        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long Inspectorate_Id { get; set; }

        /// <summary>
        /// Количество
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// Представлены на ТО
        /// </summary>
        public int Row1 { get; set; }

        /// <summary>
        /// Не представлены на ТО
        /// </summary>
        public int Row2 { get; set; }

        /// <summary>
        /// Прошли ТО
        /// </summary>
        public int Row3 { get; set; }

        /// <summary>
        /// Выдано свидетельств о ТО
        /// </summary>
        public int CheckupCar { get; set; }

        /// <summary>
        /// Осмотрено машин других инспекций
        /// </summary>
        public int CheckupForOtherInsp { get; set; }
    }
}
