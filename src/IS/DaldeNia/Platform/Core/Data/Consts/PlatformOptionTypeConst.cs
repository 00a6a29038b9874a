namespace IS.DaldeNia.Platform.Core.Data.Consts
{
    /// <summary>
    /// Типы параметров платформы
    /// </summary>
    public static class PlatformOptionTypeConst
    {
        /// <summary>
        /// Сжимать изображения
        /// </summary>
        public const long CompressImage = 30;

        /// <summary>
        /// Степень сжатия изображений
        /// </summary>
        public const long CompressImageValue = 31;

        /// <summary>
        /// Контролировать размер изображений
        /// </summary>
        public const long ControlImageSize = 32;

        /// <summary>
        /// Предельный размер изображений
        /// </summary>
        public const long ControlImageSizeValue = 33;

        /// <summary>
        /// Адресный классификатор ФИАС (иначе КЛАДР)
        /// </summary>
        public const long IsFiasClassifier = 110;
    }
}
