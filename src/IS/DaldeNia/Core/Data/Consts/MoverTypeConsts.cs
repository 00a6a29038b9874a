namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Ключи типов движителя
    /// </summary>
    public static class MoverTypeConsts
    {
        /// <summary>
        /// Колёсный
        /// </summary>
        public const long Wheeled = 1;

        /// <summary>
        /// Гусеничный
        /// </summary>
        public const long Catterpillar = 2;

        /// <summary>
        /// Полугусеничный
        /// </summary>
        public const long HalfCatterpillar = 3;

        /// <summary>
        /// Отсутствует (только у прицепов)
        /// </summary>
        public const long Empty = 4;
    }
}
