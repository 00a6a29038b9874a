namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Типы запросов ФССП
    /// </summary>
    public static class CYNODORRequestTypeConsts
    {
        /// <summary>
        /// Запрос по машинам
        /// </summary>
        public const int Request = 1;

        /// <summary>
        /// Запрос по самоходным машинам (удостоверениям тракториста)
        /// </summary>
        public const int Utm = 2;

        /// <summary>
        /// Постановление (наложение или снятие запрета)
        /// </summary>
        public const int Decision = 3;

        /// <summary>
        /// Тип не определён
        /// </summary>
        public const int None = 0;
    }

    /// <summary>
    /// Итоги исполнения постановления ФССП
    /// </summary>
    public static class DecisionNoteTypeConsts
    {
        /// <summary>
        /// Исполнено
        /// </summary>
        public const int Completed = 1;

        /// <summary>
        /// Исполнено частично
        /// </summary>
        public const int PartCompleted = 2;

        /// <summary>
        /// Не исполнено
        /// </summary>
        public const int NotCompleted = 3;
    }

    /// <summary>
    /// Виды запросов по постановлению ФССП
    /// </summary>
    public static class RequestByDecisionTypeConsts
    {
        /// <summary>
        /// Наложение запрета
        /// </summary>
        public const int Restriction = 1;

        /// <summary>
        /// Снятие запрета
        /// </summary>
        public const int CancelRestriction = 2;
    }

    /// <summary>
    /// Номера областных настроек
    /// </summary>
    public static class RegionOptionType
    {
        /// <summary>
        /// Загружать запросы ФССП только по машинам и самоходным машинам вместе
        /// </summary>
        public const long ENABLEE_NEW_CYNODOR_FUNCTION_FOR_LOAD_REQUEST_ONLY_BY_CARS_AND_UTM = 101;

        /// <summary>
        /// Загружать запросы по машинам и самоходным машинам по отметке "С машинами и самоходными машинами"
        /// </summary>
        public const long ENABLEE_NEW_CYNODOR_FUNCTION_FOR_LOAD_CARS_AND_UTM_BY_CHECKBOX_WITH_CARS_AND_UTM = 102;
    }
}
