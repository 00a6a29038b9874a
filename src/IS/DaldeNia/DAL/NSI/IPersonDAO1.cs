namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к номерам дел лиц
    /// </summary>
    public interface IPersonDAO1
    {
        /// <summary>
        /// Наибольший номер дела
        /// </summary>
        long? GetMaxNumber();
    }
}
