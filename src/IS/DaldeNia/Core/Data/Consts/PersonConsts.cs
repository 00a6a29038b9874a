namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Виды подсказок ранее введённых значений
    /// </summary>
    public static class AutoCompleteTypeConsts
    {
        /// <summary>
        /// Имя
        /// </summary>
        public const string Name = "Name";

        /// <summary>
        /// Фамилия
        /// </summary>
        public const string Surname = "Surname";

        /// <summary>
        /// Отчество
        /// </summary>
        public const string Middlename = "Middlename";

        /// <summary>
        /// Кем выдан документ
        /// </summary>
        public const string IssuedIdentityDocument = "IssuedIdentityDocument";

        /// <summary>
        /// Место регистрации
        /// </summary>
        public const string RegistrationPlace = "RegistrationPlace";
    }

    /// <summary>
    /// Ключи видов деятельности
    /// </summary>
    public static class ActivityTypeConsts
    {
        /// <summary>
        /// Агропромышленный комплекс
        /// </summary>
        public const long APK = 1;

        /// <summary>
        /// Прочие организации
        /// </summary>
        public const long OtherOrganization = 3;
    }

    /// <summary>
    /// Ключи видов физических лиц
    /// </summary>
    public static class PhysicalPersonTypeConsts
    {
        /// <summary>
        /// Крестьянское (фермерское) хозяйство
        /// </summary>
        public const long KFH = 1;

        /// <summary>
        /// Индивидуальный предприниматель
        /// </summary>
        public const long IP = 2;

        /// <summary>
        /// Частное лицо
        /// </summary>
        public const long PrivatePerson = 3;
    }

    /// <summary>
    /// Ключи видов документов, удостоверяющих личность
    /// </summary>
    public static class IdentityDocumentTypeConsts
    {
        /// <summary>
        /// Паспорт гражданина РФ
        /// </summary>
        public const long PassportRF = 6;
    }

    /// <summary>
    /// Ключи стран гражданства
    /// </summary>
    public static class CitizenshipConst
    {
        /// <summary>
        /// Российская Федерация
        /// </summary>
        public const long RussianFederation = 154;
    }

    /// <summary>
    /// Ключи видов юридических лиц
    /// </summary>
    public static class JuridicalPersonTypeConsts
    {
        /// <summary>
        /// Юридическое лицо
        /// </summary>
        public const long JuridicalPerson = 1;
    }
}
