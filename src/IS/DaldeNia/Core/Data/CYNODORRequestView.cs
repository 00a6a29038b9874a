using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Запрос ФССП в списке
    /// </summary>
    public class CYNODORRequestView : DomainObject
    {
        /// <summary>
        /// Отмечен
        /// </summary>
        public bool IsChecked { get; set; }

        /// <summary>
        /// Номер запроса
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Тип запроса (CYNODORRequestTypeConsts)
        /// </summary>
        public int? RequestType { get; set; }

        /// <summary>
        /// Замечания, найденные при загрузке файла
        /// </summary>
        public string FileErrorText { get; set; }

        /// <summary>
        /// Запрос того же типа, что и request
        /// </summary>
        public bool CompareType(CYNODORRequestView request)
        {
            return request != null && RequestType == request.RequestType;
        }

        /// <summary>
        /// Имя файла запроса
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Дата загрузки
        /// </summary>
        public DateTime RequestDate { get; set; }

        /// <summary>
        /// Запрос по самоходным машинам
        /// </summary>
        public bool IsRequestByUtm { get; set; }

        /// <summary>
        /// Ответ сформирован
        /// </summary>
        public bool IsReplied { get; set; }

        /// <summary>
        /// Ответ выгружен
        /// </summary>
        public bool IsExported { get; set; }
    }
}
