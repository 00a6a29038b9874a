namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Варианты имени файла ответа ФССП (настройка рабочего места CYNODORFileNameVariant)
    /// </summary>
    public static class CynodorFileNameVariantConsts
    {
        /// <summary>
        /// Волгоград: имя запроса с заменой 'Z' на 'O'
        /// </summary>
        public const string Volgograd = "Volgograd";

        /// <summary>
        /// Красноярск: имя запроса с заменой 'Z' на 'R' (запрещения - 'p' на 'u')
        /// </summary>
        public const string Krasnoyarsk = "Krasnoyarsk";

        /// <summary>
        /// Ростов: TALTATOR_дата_22_код подразделения_номер
        /// </summary>
        public const string Rostov = "Rostov";
    }
}
