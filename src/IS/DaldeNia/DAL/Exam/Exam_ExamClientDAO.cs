/*
 * Splits institutions into those linked to a user and those not, by reading that user's link keys
 * and then filtering the full institution list.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Exam
{
    /// <summary>
    /// Доступ к учебным заведениям
    /// </summary>
    public class Exam_ExamClientDAO : AbstractDAO<Exam_ExamClient>
    {
        public Exam_ExamClientDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Учебные заведения, привязанные к пользователю
        /// </summary>
        public List<Exam_ExamClient> GetForInspector(long inspectorId)
        {
            // Only the institution keys of this user's links are fetched; duplicate keys in the
            // list don't change the Contains test below.
            var linked = _unitOfWork.DbSet<ExamClientInspector>().Where(x => x.Inspector_Id == inspectorId).Select(x => x.ExamClient_Id).ToList();
            return GetAll().Where(x => linked.Contains(x.Id)).ToList();
        }

        /// <summary>
        /// Учебные заведения, ещё не привязанные к пользователю
        /// </summary>
        public List<Exam_ExamClient> GetNotForInspector(long inspectorId)
        {
            // Same key list as in GetForInspector but with the test negated, so each institution
            // returned by GetAll lands in exactly one of the two methods' results.
            var linked = _unitOfWork.DbSet<ExamClientInspector>().Where(x => x.Inspector_Id == inspectorId).Select(x => x.ExamClient_Id).ToList();
            return GetAll().Where(x => !linked.Contains(x.Id)).ToList();
        }
    }
}
