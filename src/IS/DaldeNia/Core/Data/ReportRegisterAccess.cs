using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Доступ инспекции к реестру отчётов
    /// </summary>
    public class ReportRegisterAccess : DomainObject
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
    }
}
