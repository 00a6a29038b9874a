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
    }
}
