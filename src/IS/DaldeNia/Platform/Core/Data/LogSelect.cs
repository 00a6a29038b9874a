using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Запись журнала доступа к данным (просмотр раздела с условием запроса)
    /// </summary>
    public class LogSelect : DomainObject
    {
        /// <summary>
        /// Пользователь, запросивший данные
        /// </summary>
        public Inspector Inspector { get; set; }

        /// <summary>
        /// Ключ пользователя
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Время запроса
        /// </summary>
        public DateTime LogTime { get; set; }

        /// <summary>
        /// Наименование раздела
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        /// Условие запроса
        /// </summary>
        public string ConditionText { get; set; }
    }
}
