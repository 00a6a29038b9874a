using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Запрос ФССП (загруженный файл запросов)
    /// </summary>
    public class CYNODORRequest : DomainObject
    {
        /// <summary>
        /// Имя файла запроса
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Дата загрузки
        /// </summary>
        public DateTime RequestDate { get; set; }

        /// <summary>
        /// Номер запроса (ключ блока данных)
        /// </summary>
        public int Identity { get; set; }

        /// <summary>
        /// Атрибуты блока данных файла ("имя=значение~")
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Тип запроса (CYNODORRequestTypeConsts)
        /// </summary>
        public int? Type { get; set; }

        /// <summary>
        /// Замечания, найденные при загрузке файла
        /// </summary>
        public string FileErrorText { get; set; }

        /// <summary>
        /// Ответ выгружен
        /// </summary>
        public bool? IsExported { get; set; }

        /// <summary>
        /// Запрос по самоходным машинам
        /// </summary>
        public bool IsRequestByUtm { get; set; }

        /// <summary>
        /// Запрос по машинам и самоходным машинам
        /// </summary>
        public bool? IsRequestByCarsAndUtm { get; set; }

        /// <summary>
        /// Запрос по постановлениям
        /// </summary>
        public bool? IsRequestByDecision { get; set; }

        /// <summary>
        /// Загрузивший пользователь
        /// </summary>
        public Inspector Inspector { get; set; }

        /// <summary>
        /// Ключ пользователя
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Ответ на запрос
        /// </summary>
        public CYNODORReply CYNODORReply { get; set; }

        /// <summary>
        /// Ключ ответа
        /// </summary>
        public long? CYNODORReply_Id { get; set; }

        /// <summary>
        /// Строки запроса (должники)
        /// </summary>
        public ICollection<CYNODORRequestItem> CYNODORRequestItem { get; set; } = new List<CYNODORRequestItem>();
    }
}
