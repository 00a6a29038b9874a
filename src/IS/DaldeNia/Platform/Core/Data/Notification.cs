namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Уведомление пользователю
    /// </summary>
    public class Notification : DomainObject
    {
        /// <summary>
        /// Текст
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Группа уведомлений
        /// </summary>
        public long NotificationTypeForGrouping_Id { get; set; }

        /// <summary>
        /// Вид уведомления
        /// </summary>
        public long NotificationType_Id { get; set; }

        /// <summary>
        /// Важное
        /// </summary>
        public bool IsImportant { get; set; }

        /// <summary>
        /// Приоритет
        /// </summary>
        public long Priority { get; set; }

        /// <summary>
        /// Получатель
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Дата
        /// </summary>
        public System.DateTime Date { get; set; }
    }
}
