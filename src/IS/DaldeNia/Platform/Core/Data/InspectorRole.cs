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

        /// <summary>
        /// Роль, отметкой которой назначена эта роль
        /// </summary>
        public long GrantRole_Id { get; set; }

        public InspectorRole()
        {
        }

        /// <summary>
        /// Назначение роли пользователю по отметке роли grantRoleId
        /// </summary>
        public InspectorRole(long grantRoleId, Inspector inspector, Role role)
        {
            GrantRole_Id = grantRoleId;
            Inspector = inspector;
            Role = role;
        }
    }
}
