using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.Domain.NSI.CarReferences
{
    /// <summary>
    /// Строка списка заявок на добавление марки с последним статусом
    /// </summary>
    public class AddMarkRequestView : DomainObject
    {
        /// <summary>
        /// Наименование марки
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Наименование машины
        /// </summary>
        public string CarName { get; set; }

        /// <summary>
        /// Дата подачи
        /// </summary>
        public DateTime? AddDate { get; set; }

        /// <summary>
        /// Ключ последнего статуса
        /// </summary>
        public long? Status_Id { get; set; }

        /// <summary>
        /// Последний статус
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        /// Ключ инспекции, подавшей заявку
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Инспекция, подавшая заявку
        /// </summary>
        public string InspectorateName { get; set; }
    }
}
