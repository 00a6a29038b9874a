using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Отчёт инспекции за период реестра
    /// </summary>
    public class ReportInspectorate : DomainObject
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
        /// Реестр
        /// </summary>
        public ReportRegister ReportRegister { get; set; }

        /// <summary>
        /// Ключ реестра
        /// </summary>
        public long? ReportRegister_Id { get; set; }

        /// <summary>
        /// Фамилия составителя
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Имя составителя
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Отчество составителя
        /// </summary>
        public string Middlename { get; set; }

        /// <summary>
        /// Должность составителя
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// Дата отчёта
        /// </summary>
        public DateTime? ReportDate { get; set; }
    }
}
