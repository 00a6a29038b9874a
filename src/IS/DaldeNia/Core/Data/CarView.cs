namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Машина в списке (представление регистрационных данных)
    /// </summary>
    public class CarView : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Номер дела владельца
        /// </summary>
        public long? PersonNumber { get; set; }

        /// <summary>
        /// Снята с учёта
        /// </summary>
        public bool IsArchive { get; set; }
    }
}
