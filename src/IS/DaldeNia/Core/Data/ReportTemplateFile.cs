using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Файл (книга Excel) шаблона отчёта
    /// </summary>
    public class ReportTemplateFile : DomainObject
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
        /// Путь к файлу в хранилище
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Имя файла
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Вид: 1 - сводный отчёт, 2 - в разрезе инспекций
        /// </summary>
        public int TemplateType { get; set; }

        /// <summary>
        /// Файл выбран заново и ещё не отправлен в хранилище
        /// </summary>
        [NotMapped]
        public bool Changed { get; set; }
    }
}
