namespace IS.DaldeNia.DAL.GISGMP
{
    /// <summary>
    /// Вид файлового хранилища СМЭВ
    /// </summary>
    public enum EnumFileModelType
    {
        /// <summary>
        /// Небольшие файлы (до 50 МБ)
        /// </summary>
        FileModelSmallFiles
    }
}
