namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Право роли на таблицу: "IN" - добавление, "UP" - изменение, "DL" - удаление
    /// </summary>
    public class RoleRight : DomainObject
    {
        /// <summary>
        /// Роль
        /// </summary>
        public Role Role { get; set; }

        /// <summary>
        /// Ключ роли
        /// </summary>
        public long? Role_Id { get; set; }

        /// <summary>
        /// Имя таблицы
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Код права
        /// </summary>
        public string Right { get; set; }
    }
}
