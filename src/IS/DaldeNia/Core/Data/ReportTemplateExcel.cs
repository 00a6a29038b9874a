using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Поле шаблона отчёта: адреса ячеек значения (строка "Отчет за" - ячейка периода)
    /// </summary>
    public class ReportTemplateExcel : DomainObject
    {
        /// <summary>
        /// Шаблон
        /// </summary>
        public ReportTemplate ReportTemplate { get; set; }

        /// <summary>
        /// Ключ шаблона
        /// </summary>
        public long ReportTemplate_Id { get; set; }

        /// <summary>
        /// Наименование поля
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// Ячейка значения сводного отчёта
        /// </summary>
        public string CellName { get; set; }

        /// <summary>
        /// Ячейка значения с начала года
        /// </summary>
        public string CellNameYear { get; set; }

        /// <summary>
        /// Ячейка значения отчёта в разрезе инспекций
        /// </summary>
        public string CellNameInsp { get; set; }

        /// <summary>
        /// Ячейка значения с начала года в разрезе инспекций
        /// </summary>
        public string CellNameInspYear { get; set; }
    }
}
