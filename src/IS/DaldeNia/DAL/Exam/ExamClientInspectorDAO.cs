using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Exam
{
    /// <summary>
    /// Доступ к привязкам учебных заведений к пользователям
    /// </summary>
    public class ExamClientInspectorDAO : AbstractDAO<ExamClientInspector>
    {
        public ExamClientInspectorDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Привязка учебного заведения к пользователю
        /// </summary>
        public ExamClientInspector GetByExamClientId(long examClientId, long inspectorId)
        {
            return _unitOfWork.DbSet<ExamClientInspector>().FirstOrDefault(x => x.ExamClient_Id == examClientId && x.Inspector_Id == inspectorId);
        }

        /// <summary>
        /// Удаляет привязку по ключу (запишется при сохранении)
        /// </summary>
        public void Delete(long id)
        {
            Delete(GetById(id));
        }
    }
}
