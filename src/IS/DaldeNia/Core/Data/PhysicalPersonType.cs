namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид физического лица (частное лицо, ИП, КФХ)
    /// </summary>
    public class PhysicalPersonType : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
