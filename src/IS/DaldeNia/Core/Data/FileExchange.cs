using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Файл сообщения передачи файлов
    /// </summary>
    public class FileExchange : DomainObject
    {
        /// <summary>
        /// Имя файла
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Путь к файлу в хранилище СМЭВ
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Путь к файлу на этом компьютере (до отправки)
        /// </summary>
        public string LocalFilePath { get; set; }

        /// <summary>
        /// Сообщение
        /// </summary>
        public FileExchangeMessage FileExchangeMessage { get; set; }

        /// <summary>
        /// Идентификатор сообщения
        /// </summary>
        public long? FileExchangeMessage_Id { get; set; }
    }
}
