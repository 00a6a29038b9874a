using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Загруженная папка файлов распознавания с квадрокоптера
    /// </summary>
    public class QuadcopterFile : DomainObject
    {
        /// <summary>
        /// Имя папки
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Дата видеосъёмки
        /// </summary>
        public DateTime? VideoDate { get; set; }

        /// <summary>
        /// Дата загрузки
        /// </summary>
        public DateTime ImportDate { get; set; }

        /// <summary>
        /// Загрузивший инспектор
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Инспекция
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Число распознанных автомобилей
        /// </summary>
        public int CarCount { get; set; }

        /// <summary>
        /// Число автомобилей, найденных в базе
        /// </summary>
        public int FindCount { get; set; }
    }
}
