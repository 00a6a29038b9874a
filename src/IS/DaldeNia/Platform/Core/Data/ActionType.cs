namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Вид действия пользователя
    /// </summary>
    public class ActionType : DomainObject
    {
        /// <summary>
        /// Раздел программы
        /// </summary>
        public string ModuleName { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
