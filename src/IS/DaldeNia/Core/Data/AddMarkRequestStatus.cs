using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Статус заявки на добавление марки (история)
    /// </summary>
    public class AddMarkRequestStatus : DomainObject
    {
        /// <summary>
        /// Ключ заявки
        /// </summary>
        public long? AddMarkRequest_Id { get; set; }

        /// <summary>
        /// Заявка
        /// </summary>
        public AddMarkRequest AddMarkRequest { get; set; }

        /// <summary>
        /// Ключ статуса
        /// </summary>
        public long? AddMarkRequestStatusType_Id { get; set; }

        /// <summary>
        /// Статус
        /// </summary>
        public AddMarkRequestStatusType AddMarkRequestStatusType { get; set; }

        /// <summary>
        /// Дата установки
        /// </summary>
        public DateTime? AddDate { get; set; }

        /// <summary>
        /// Примечание
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Ключ инспектора
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Инспектор, установивший статус
        /// </summary>
        public Inspector Inspector { get; set; }
    }
}
