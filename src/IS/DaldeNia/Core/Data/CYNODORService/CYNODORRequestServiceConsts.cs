namespace IS.DaldeNia.Core.Data.CYNODORService
{
    /// <summary>
    /// Статусы запроса в ФССП
    /// </summary>
    public static class CYNODORRequestServiceConsts
    {
        /// <summary>
        /// Отправлен в ФССП
        /// </summary>
        public const int Sent = 1;

        /// <summary>
        /// Получено постановление СПИ
        /// </summary>
        public const int GotSPI = 2;

        /// <summary>
        /// Подано заявление об отзыве
        /// </summary>
        public const int Recalled = 3;

        /// <summary>
        /// Подано уведомление о погашении
        /// </summary>
        public const int Paid = 4;
    }

    /// <summary>
    /// Наименования статусов запроса в ФССП
    /// </summary>
    public static class CYNODORRequestServiceStatusTypeDescription
    {
        /// <summary>
        /// Получено постановление СПИ
        /// </summary>
        public const string GotSPI = "Получено постановление СПИ";
    }

    /// <summary>
    /// Виды заявлений по исполнительному документу
    /// </summary>
    public static class CYNODORRequestServiceCancelTypeConsts
    {
        /// <summary>
        /// Заявление об отзыве исполнительного документа
        /// </summary>
        public const int I_REQ_SPI_REFUSE = 1;

        /// <summary>
        /// Уведомление о погашении задолженности
        /// </summary>
        public const int I_OP_CS_NOTECALL_ENDDBT = 2;
    }
}
