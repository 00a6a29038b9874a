using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Ответ на запрос ФССП
    /// </summary>
    public class CYNODORReply : DomainObject
    {
        /// <summary>
        /// Дата ответа
        /// </summary>
        public DateTime ReplyDate { get; set; }

        /// <summary>
        /// Ответ выгружен
        /// </summary>
        public bool? IsExported { get; set; }

        /// <summary>
        /// Ключ пользователя
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Строки ответа
        /// </summary>
        public ICollection<CYNODORReplyItem> CYNODORReplyItem { get; set; } = new List<CYNODORReplyItem>();
    }
}
