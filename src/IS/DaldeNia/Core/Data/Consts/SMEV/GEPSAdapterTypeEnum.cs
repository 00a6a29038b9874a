namespace IS.DaldeNia.Core.Data.Consts.SMEV
{
    /// <summary>
    /// Адаптеры обмена через ГЭПС
    /// </summary>
    public enum GEPSAdapterTypeEnum
    {
        /// <summary>
        /// Рассылка СМС через SMSC
        /// </summary>
        SMSC,

        /// <summary>
        /// Адаптер рассылки СМС
        /// </summary>
        SMSAdapter
    }
}
