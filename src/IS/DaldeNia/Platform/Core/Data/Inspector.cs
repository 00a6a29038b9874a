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
        /// Полное имя для подписи в документах
        /// </summary>
        public string FullName
        {
            get { return Name; }
        }

        /// <summary>
        /// Должность
        /// </summary>
        public string Post { get; set; }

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
