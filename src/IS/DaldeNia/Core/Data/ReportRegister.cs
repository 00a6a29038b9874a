using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Реестр отчётов: отчётный период по шаблону
    /// </summary>
    public class ReportRegister : DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Шаблон
        /// </summary>
        public ReportTemplate ReportTemplate { get; set; }

        /// <summary>
        /// Ключ шаблона
        /// </summary>
        public long? ReportTemplate_Id { get; set; }

        /// <summary>
        /// Вид периода: 0 - месяц, 1 - квартал, 2 - год
        /// </summary>
        public int PeriodType { get; set; }

        /// <summary>
        /// Начало периода
        /// </summary>
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// Конец периода
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Срок сдачи
        /// </summary>
        public DateTime? ReportEndDate { get; set; }

        /// <summary>
        /// Отчёт сдан
        /// </summary>
        public bool ReportDelivered { get; set; }
    }
}
