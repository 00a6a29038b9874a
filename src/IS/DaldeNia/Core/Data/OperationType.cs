using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид операции
    /// </summary>
    public class OperationType : DomainObject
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
