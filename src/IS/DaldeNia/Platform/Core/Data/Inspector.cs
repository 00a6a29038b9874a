namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Пользователь (инспектор)
    /// </summary>
    public class Inspector : DomainObject
    {
        /// <summary>
        /// Имя входа
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Фамилия, имя, отчество
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Полное имя для показа
        /// </summary>
        public string FullName
        {
            get
            {
                return Name;
            }
        }

        /// <summary>
        /// Администратор
        /// </summary>
        public bool IsAdministrator { get; set; }

        /// <summary>
        /// Инспекция пользователя
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }
    }
}
