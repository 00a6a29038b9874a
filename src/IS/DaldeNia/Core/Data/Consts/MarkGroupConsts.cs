namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Ключи групп марок
    /// </summary>
    public static class MarkGroupConsts
    {
        /// <summary>
        /// Прицепы
        /// </summary>
        public const long Trailer = 5;
    }
}
