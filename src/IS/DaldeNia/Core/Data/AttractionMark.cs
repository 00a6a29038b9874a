using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Марка привлечения
    /// </summary>
    public class AttractionMark : DomainObject
    {
        /// <summary>
        /// Группа марок
        /// </summary>
        public MarkGroup MarkGroup { get; set; }

        /// <summary>
        /// Ключ группы марок
        /// </summary>
        public long? MarkGroup_Id { get; set; }

        /// <summary>
        /// Марка
        /// </summary>
        public Mark Mark { get; set; }

        /// <summary>
        /// Ключ марки
        /// </summary>
        public long? Mark_Id { get; set; }
    }
}
