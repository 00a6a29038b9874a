using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.Domain.Exam.Views
{
    /// <summary>
    /// Привязка учебного заведения к пользователю с их наименованиями
    /// </summary>
    public class ExamClientInspectorView : DomainObject
    {
        /// <summary>
        /// Пользователь
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Логин пользователя
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Учебное заведение
        /// </summary>
        public long? ExamClient_Id { get; set; }

        /// <summary>
        /// Наименование учебного заведения
        /// </summary>
        public string ExamClientName { get; set; }
    }
}
