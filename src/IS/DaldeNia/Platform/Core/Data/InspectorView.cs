namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Пользователь в списке пользователей
    /// </summary>
    public class InspectorView : DomainObject
    {
        /// <summary>
        /// Имя входа
        /// </summary>
        public string Login { get; set; }
    

        /// <summary>
        /// ФИО
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Администратор
        /// </summary>
        public bool IsAdministrator { get; set; }

        /// <summary>
        /// Инспекция
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Наименование инспекции
        /// </summary>
        public string InspectorateName { get; set; }
    }
}
