// Заглушка удалённого сервиса СМЭВ (система межведомственного электронного взаимодействия):
// принимает сообщения и файлы и хранит их в памяти, чтобы отправленное можно было увидеть и получить обратно.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Stubs.SMEV
{
    /// <summary>
    /// Сообщение, принятое сервисом СМЭВ
    /// </summary>
    public class SmevMessage
    {
        /// <summary>
        /// Идентификатор сообщения, выданный сервисом
        /// </summary>
        public string MessageId { get; set; }

        /// <summary>
        /// Вид сведений
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// Текст сообщения
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Время приёма
        /// </summary>
        public DateTime Received { get; set; }
    }

    /// <summary>
    /// Сервис СМЭВ: очередь принятых сообщений и файловое хранилище
    /// </summary>
    public static class SmevService
    {
        private static readonly object SyncRoot = new object();
        private static readonly List<SmevMessage> ReceivedMessages = new List<SmevMessage>();
        private static readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

        /// <summary>
        /// Принимает сообщение и возвращает его идентификатор
        /// </summary>
        public static string Send(string messageType, string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                throw new ArgumentException("Пустое сообщение не принимается", "content");
            }
            var message = new SmevMessage { MessageId = Guid.NewGuid().ToString(), MessageType = messageType, Content = content, Received = DateTime.Now };
            lock (SyncRoot)
            {
                ReceivedMessages.Add(message);
            }
            return message.MessageId;
        }

        /// <summary>
        /// Принятые сообщения по порядку приёма
        /// </summary>
        public static List<SmevMessage> Messages
        {
            get
            {
                lock (SyncRoot)
                {
                    return ReceivedMessages.ToList();
                }
            }
        }

        /// <summary>
        /// Помещает файл в хранилище и возвращает путь к нему
        /// </summary>
        public static string PutFile(string fileName, byte[] content)
        {
            var path = "smev/" + Guid.NewGuid().ToString("N") + "/" + fileName;
            lock (SyncRoot)
            {
                Files[path] = (byte[])content.Clone();
            }
            return path;
        }

        /// <summary>
        /// Содержимое файла хранилища по пути
        /// </summary>
        public static byte[] GetFile(string path)
        {
            lock (SyncRoot)
            {
                byte[] content;
                if (path == null || !Files.TryGetValue(path, out content))
                {
                    throw new FileNotFoundException("Файл не найден в хранилище СМЭВ: " + path);
                }
                return (byte[])content.Clone();
            }
        }

        /// <summary>
        /// Очищает принятые сообщения и файлы
        /// </summary>
        public static void Clear()
        {
            lock (SyncRoot)
            {
                ReceivedMessages.Clear();
                Files.Clear();
            }
        }
    }
}
