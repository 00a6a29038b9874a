namespace IS.DaldeNia.Core.Data.Attrs.NSI
{
    /// <summary>
    /// Состояние доступа к отчёту инспекции (сравнивается с числом)
    /// </summary>
    public static class AccessState
    {
        /// <summary>
        /// Отчёт можно редактировать
        /// </summary>
        public const int Editable = 0;

        /// <summary>
        /// У инспекции нет доступа к реестру
        /// </summary>
        public const int NoRights = 1;

        /// <summary>
        /// Срок сдачи истёк
        /// </summary>
        public const int DateIsEnded = 2;

        /// <summary>
        /// Отчёт сдан
        /// </summary>
        public const int ActiveStatus = 3;
    }
}
