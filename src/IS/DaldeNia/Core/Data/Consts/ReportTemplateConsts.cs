namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Шаблоны отчетов Excel (пути относительно папки шаблонов)
    /// </summary>
    public static class ReportTemplateConsts
    {
        /// <summary>
        /// Универсальный запрос по машинам
        /// </summary>
        public const string UniversalQueryControl = @"Отчеты\Универсальный запрос по машинам.xlsx";

        /// <summary>
        /// Универсальный запрос по владельцам
        /// </summary>
        public const string UniversalQueryPersonControl = @"Отчеты\Универсальный запрос по владельцам.xlsx";

        /// <summary>
        /// Универсальный запрос по владельцам из ФССП (удостоверения тракториста-машиниста)
        /// </summary>
        public const string UniversalQueryPersonControlFromCYNODOR = @"Отчеты\Универсальный запрос по владельцам из ФССП.xlsx";

        /// <summary>
        /// Реестр ДТП
        /// </summary>
        public const string RegisterAccidents = @"Отчеты\Реестр ДТП.xlsx";

        /// <summary>
        /// Полный реестр ДТП
        /// </summary>
        public const string RegisterAccidentsFull = @"Отчеты\Реестр ДТП полный.xlsx";
    }
}
