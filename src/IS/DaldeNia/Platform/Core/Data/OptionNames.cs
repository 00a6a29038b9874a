namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Типы параметров реквизитов инспекции
    /// </summary>
    public enum OptionNames : long
    {
        /// <summary>
        /// ИНН
        /// </summary>
        INN = 1,

        /// <summary>
        /// КПП
        /// </summary>
        KPP = 2,

        /// <summary>
        /// БИК
        /// </summary>
        BIK = 3,

        /// <summary>
        /// Банк
        /// </summary>
        Bank = 4,

        /// <summary>
        /// Расчетный счет
        /// </summary>
        BankAccount = 5,

        /// <summary>
        /// Получатель
        /// </summary>
        Recipient = 6,

        /// <summary>
        /// Счет получателя
        /// </summary>
        RecipientAccount = 7,

        /// <summary>
        /// Сведения о получателе административных штрафов
        /// </summary>
        AdministrativeRecipientInformation = 8
    }
}
