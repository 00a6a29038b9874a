namespace IS.DaldeNia.Platform.Core.Data.Consts
{
    /// <summary>
    /// Виды запрещений на машину
    /// </summary>
    public static class CarConstrainTypeConsts
    {
        /// <summary>
        /// Запрет регистрационных действий
        /// </summary>
        public const long Registration = 1;

        /// <summary>
        /// Запрет снятия с учёта
        /// </summary>
        public const long Deregistration = 2;
    }
}
