using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Сообщение передачи файлов между инспекциями
    /// </summary>
    public class FileExchangeMessage : DomainObject
    {
        public FileExchangeMessage()
        {
            FileExchange = new HashSet<FileExchange>();
            InspectorRecipient = new HashSet<FileExchangeMessageInspectorRecipient>();
        }

        /// <summary>
        /// Отправитель
        /// </summary>
        public Inspector InspectorSender { get; set; }

        /// <summary>
        /// Идентификатор отправителя
        /// </summary>
        public long? InspectorSender_Id { get; set; }

        /// <summary>
        /// Дата отправки
        /// </summary>
        public DateTime? DateSend { get; set; }

        /// <summary>
        /// Комментарий
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Входящее для текущего инспектора (заполняет реестр)
        /// </summary>
        public bool IsIncoming { get; set; }

        /// <summary>
        /// Инспекции получателей через запятую (заполняет реестр)
        /// </summary>
        public string InspectorateRecipients { get; set; }

        /// <summary>
        /// Имена файлов через запятую (заполняет реестр)
        /// </summary>
        public string ListFiles { get; set; }

        /// <summary>
        /// Файлы сообщения
        /// </summary>
        public ICollection<FileExchange> FileExchange { get; set; }

        /// <summary>
        /// Получатели сообщения
        /// </summary>
        public ICollection<FileExchangeMessageInspectorRecipient> InspectorRecipient { get; set; }
    }
}
