namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Виды печатных документов (имена шаблонов)
    /// </summary>
    public static class PrintTypeConsts
    {
        /// <summary>
        /// Платёжное поручение
        /// </summary>
        public const string PrintReceiptPP = "PrintReceiptPP";

        /// <summary>
        /// Квитанция
        /// </summary>
        public const string PrintReceiptKV = "PrintReceiptKV";

        /// <summary>
        /// Малая квитанция
        /// </summary>
        public const string PrintReceiptKVSmall = "PrintReceiptKVSmall";
    }
}
