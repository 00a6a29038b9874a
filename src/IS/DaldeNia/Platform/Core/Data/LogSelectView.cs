using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Строка журнала доступа к данным с именем пользователя
    /// </summary>
    public class LogSelectView
    {
        /// <summary>
        /// Пользователь
        /// </summary>
        public string InspectorName { get; set; }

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
