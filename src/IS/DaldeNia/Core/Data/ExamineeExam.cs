using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Экзамен экзаменуемого
    /// </summary>
    public class ExamineeExam : DomainObject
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
        /// Дата экзамена
        /// </summary>
        public DateTime ExamDate { get; set; }

        /// <summary>
        /// Допущен до экзамена
        /// </summary>
        public bool Allowed { get; set; }

        /// <summary>
        /// Экзамен сдан
        /// </summary>
        public bool Passed { get; set; }
    }
}
