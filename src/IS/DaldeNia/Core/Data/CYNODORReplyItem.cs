using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Строка ответа ФССП (найденный владелец)
    /// </summary>
    public class CYNODORReplyItem : DomainObject
    {
        /// <summary>
        /// Ответ
        /// </summary>
        public CYNODORReply CYNODORReply { get; set; }

        /// <summary>
        /// Ключ ответа
        /// </summary>
        public long? CYNODORReply_Id { get; set; }

        /// <summary>
        /// Строка запроса
        /// </summary>
        public CYNODORRequestItem CYNODORRequestItem { get; set; }

        /// <summary>
        /// Ключ строки запроса
        /// </summary>
        public long? CYNODORRequestItem_Id { get; set; }

        /// <summary>
        /// Ключ лица
        /// </summary>
        public long? Person_Id { get; set; }

        /// <summary>
        /// Ключ пользователя
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Наименование (ФИО) владельца
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// ИНН владельца
        /// </summary>
        public string INN { get; set; }

        /// <summary>
        /// Адрес владельца
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Дата рождения владельца
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Физическое лицо
        /// </summary>
        public bool? IsFiz { get; set; }

        /// <summary>
        /// Итог исполнения постановления (DecisionNoteTypeConsts)
        /// </summary>
        public int? DecisionNoteType_Id { get; set; }

        /// <summary>
        /// Пояснение к итогу исполнения постановления
        /// </summary>
        public string DecisionNoteComment { get; set; }

        /// <summary>
        /// Удостоверение тракториста владельца
        /// </summary>
        public CYNODORReplyUtm CYNODORReplyUtm { get; set; }

        /// <summary>
        /// Ключ удостоверения
        /// </summary>
        public long? CYNODORReplyUtm_Id { get; set; }

        /// <summary>
        /// Машины владельца
        /// </summary>
        public ICollection<CYNODORReplyCar> CYNODORReplyCar { get; set; } = new List<CYNODORReplyCar>();
    }
}
