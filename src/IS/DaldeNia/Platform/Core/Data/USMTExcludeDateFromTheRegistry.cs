using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Сведения для реестра УСМТ об исключении записи из реестра (1 - ограничение регистрации, 2 - списанные или похищенные бланки, 3 - недействительные документы)
    /// </summary>
    public class USMTExcludeDateFromTheRegistry : DomainObject
    {
        /// <summary>
        /// Ключ инспекции, подавшей сведения
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Ключ инспектора, подавшего сведения
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Орган, подавший сведения
        /// </summary>
        public string ClaimAgency { get; set; }

        /// <summary>
        /// Сотрудник органа, подавший сведения
        /// </summary>
        public string ClaimAgencyOperator { get; set; }

        /// <summary>
        /// Код региона органа
        /// </summary>
        public string ClaimAgencyRegionCode { get; set; }

        /// <summary>
        /// Дата создания
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Вид исключаемых сведений (1, 2, 3)
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Начальный номер бланка
        /// </summary>
        public string BlankNumberStart { get; set; }

        /// <summary>
        /// Конечный номер бланка
        /// </summary>
        public string BlankNumberEnd { get; set; }
    }
}
