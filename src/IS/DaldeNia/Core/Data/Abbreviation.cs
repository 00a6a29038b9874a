using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Аббревиатура
    /// </summary>
    public class Abbreviation : DomainObject
    {
        /// <summary>
        /// Аббревиатура (уникальна)
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Расшифровка
        /// </summary>
        public string FullName { get; set; }
    }
}
