using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.Domain.NSI.CarReferences
{
    /// <summary>
    /// Строка списка марок
    /// </summary>
    public class MarkView : DomainObject
    {
        /// <summary>
        /// Наименование марки
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// Наименование машины
        /// </summary>
        public string CarName { get; set; }

        /// <summary>
        /// Код инспекции, внесшей марку
        /// </summary>
        public int InspectorateCode { get; set; }

        /// <summary>
        /// Действует
        /// </summary>
        public bool IsActive { get; set; }
    }
}
