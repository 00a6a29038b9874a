using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Значение поля в отчёте инспекции
    /// </summary>
    public class ReportInspectorateExcel : DomainObject
    {
        /// <summary>
        /// Отчёт инспекции
        /// </summary>
        public ReportInspectorate ReportInspectorate { get; set; }

        /// <summary>
        /// Ключ отчёта инспекции
        /// </summary>
        public long? ReportInspectorate_Id { get; set; }

        /// <summary>
        /// Поле шаблона
        /// </summary>
        public ReportTemplateExcel ReportTemplateExcel { get; set; }

        /// <summary>
        /// Ключ поля шаблона
        /// </summary>
        public long? ReportTemplateExcel_Id { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        public decimal? FieldValue { get; set; }

        /// <summary>
        /// Сумма значений поля за предыдущие месяцы года
        /// </summary>
        [NotMapped]
        public decimal Sum { get; set; }
    }
}
