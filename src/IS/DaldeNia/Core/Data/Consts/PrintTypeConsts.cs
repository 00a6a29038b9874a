namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Шаблоны печатных форм (пути относительно папки шаблонов)
    /// </summary>
    public static class PrintTypeConsts
    {
        /// <summary>
        /// Все машины владельца
        /// </summary>
        public const string PrintAllCarByPerson = @"Бланки\Все машины владельца.xlsx";

        /// <summary>
        /// Платежное поручение
        /// </summary>
        public const string PrintReceiptPP = @"Бланки\Платежное поручение.docx";

        /// <summary>
        /// Квитанция
        /// </summary>
        public const string PrintReceiptKV = @"Бланки\Квитанция.docx";

        /// <summary>
        /// Квитанция (малая)
        /// </summary>
        public const string PrintReceiptKVSmall = @"Бланки\Квитанция малая.docx";
    }
}
