namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Адрес
    /// </summary>
    public class Address : DomainObject
    {
        /// <summary>
        /// Населённый пункт
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Адрес одной строкой
        /// </summary>
        public override string ToString()
        {
            return City;
        }
    }
}
