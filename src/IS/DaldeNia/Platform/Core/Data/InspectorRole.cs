namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Роль, назначенная пользователю
    /// </summary>
    public class InspectorRole : DomainObject
    {
        /// <summary>
        /// Пользователь
        /// </summary>
        public Inspector Inspector { get; set; }

        /// <summary>
        /// Ключ пользователя
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Роль
        /// </summary>
        public Role Role { get; set; }

        /// <summary>
        /// Ключ роли
        /// </summary>
        public long? Role_Id { get; set; }
    }
}
