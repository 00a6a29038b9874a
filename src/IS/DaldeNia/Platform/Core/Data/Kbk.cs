namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Код бюджетной классификации
    /// </summary>
    public class Kbk : DomainObject
    {
        /// <summary>
        /// Код
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Группа кодов (1 - КБК, 2 - сбор, 3 - госпошлина)
        /// </summary>
        public long Group { get; set; }
    }
}
