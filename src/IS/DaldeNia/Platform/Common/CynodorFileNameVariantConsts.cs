namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Варианты имени файла запроса CYNODOR
    /// </summary>
    public static class CynodorFileNameVariantConsts
    {
        /// <summary>
        /// По умолчанию
        /// </summary>
        public const string Default = "Default";

        /// <summary>
        /// Волгоград
        /// </summary>
        public const string Volgograd = "Volgograd";

        /// <summary>
        /// Красноярск
        /// </summary>
        public const string Krasnoyarsk = "Krasnoyarsk";

        /// <summary>
        /// Ростов
        /// </summary>
        public const string Rostov = "Rostov";
    }
}
