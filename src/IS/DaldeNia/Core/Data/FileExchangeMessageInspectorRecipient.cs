using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Получатель сообщения передачи файлов
    /// </summary>
    public class FileExchangeMessageInspectorRecipient : DomainObject
    {
        /// <summary>
        /// Конструктор для чтения из базы данных
        /// </summary>
        public FileExchangeMessageInspectorRecipient()
        {
        }

        /// <summary>
        /// Получатель сообщения
        /// </summary>
        public FileExchangeMessageInspectorRecipient(long fileExchangeMessageId, long inspectorRecipientId, bool isRead, DateTime? readDate)
        {
            FileExchangeMessage_Id = fileExchangeMessageId;
            InspectorRecipient_Id = inspectorRecipientId;
            IsRead = isRead;
            ReadDate = readDate;
        }

        /// <summary>
        /// Сообщение
        /// </summary>
        public FileExchangeMessage FileExchangeMessage { get; set; }

        /// <summary>
        /// Идентификатор сообщения
        /// </summary>
        public long? FileExchangeMessage_Id { get; set; }

        /// <summary>
        /// Инспектор-получатель
        /// </summary>
        public Inspector InspectorRecipient { get; set; }

        /// <summary>
        /// Идентификатор инспектора-получателя
        /// </summary>
        public long? InspectorRecipient_Id { get; set; }

        /// <summary>
        /// Прочитано
        /// </summary>
        public bool IsRead { get; set; }

        /// <summary>
        /// Дата прочтения
        /// </summary>
        public DateTime? ReadDate { get; set; }
    }
}
