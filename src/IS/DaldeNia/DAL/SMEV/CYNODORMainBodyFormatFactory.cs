namespace IS.DaldeNia.DAL.SMEV
{
    /// <summary>
    /// Форматы основной части сообщений в ФССП по коду региона
    /// </summary>
    public static class CYNODORMainBodyFormatFactory
    {
        /// <summary>
        /// Формат запроса с исполнительным документом для региона
        /// </summary>
        public static CYNODORFormatRequest GetCYNODORFormatRequestID(int regionCode)
        {
            return new CYNODORFormatRequest();
        }

        /// <summary>
        /// Формат заявления об отзыве (погашении) для региона
        /// </summary>
        public static CYNODORFormatCancel GetCYNODORFormatCancel(int regionCode)
        {
            return new CYNODORFormatCancel();
        }
    }
}
