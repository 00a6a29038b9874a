namespace IS.DaldeNia.Platform.Core.Data.Consts
{
    /// <summary>
    /// Группы уведомлений
    /// </summary>
    public static class NotificationTypeForGroupingConst
    {
        /// <summary>
        /// Прочие
        /// </summary>
        public const long Other = 1;
    }

    /// <summary>
    /// Виды уведомлений
    /// </summary>
    public static class NotificationTypeConst
    {
        /// <summary>
        /// Информационное уведомление
        /// </summary>
        public const long NotificationInformation = 1;
    }
}
