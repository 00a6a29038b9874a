using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Привязка учебного заведения к пользователю
    /// </summary>
    public class ExamClientInspector : DomainObject
    {
        /// <summary>
        /// Пользователь
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Учебное заведение
        /// </summary>
        public long? ExamClient_Id { get; set; }
    }
}
