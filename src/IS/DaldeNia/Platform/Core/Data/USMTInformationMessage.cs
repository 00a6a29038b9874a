using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Сообщение для реестра УСМТ, ожидающее отправки
    /// </summary>
    public class USMTInformationMessage : DomainObject
    {
        /// <summary>
        /// Вид сообщения (имя типа сведений)
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// Ключ записи сведений
        /// </summary>
        public long Record_Id { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Дата постановки в очередь
        /// </summary>
        public DateTime? CreateDate { get; set; }
    }
}
