using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Заявление об отзыве или погашении исполнительного документа
    /// </summary>
    public class CYNODORRequestServiceCancel : DomainObject
    {
        /// <summary>
        /// Запрос
        /// </summary>
        public CYNODORRequestService CYNODORRequestService { get; set; }

        /// <summary>
        /// Идентификатор запроса
        /// </summary>
        public long? CYNODORRequestService_Id { get; set; }

        /// <summary>
        /// Вид заявления
        /// </summary>
        public int CancelType { get; set; }

        /// <summary>
        /// Идентификатор сообщения СМЭВ
        /// </summary>
        public string MessageId { get; set; }

        /// <summary>
        /// Инспектор
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Дата заявления
        /// </summary>
        public DateTime? CancelDate { get; set; }

        /// <summary>
        /// Внешний ключ документа
        /// </summary>
        public string ExternalKey { get; set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        public string DocumentNumber { get; set; }

        /// <summary>
        /// УИН
        /// </summary>
        public string UIN { get; set; }

        /// <summary>
        /// Должник
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// Сумма по документу
        /// </summary>
        public decimal? iDSum { get; set; }

        /// <summary>
        /// Код отделения ФССП
        /// </summary>
        public string CodeCynodor { get; set; }

        /// <summary>
        /// Причина
        /// </summary>
        public string Reason { get; set; }
    }
}
