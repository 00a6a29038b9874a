/*
 * Builds the list of links between educational institutions and users by joining three tables in
 * memory, not by reading a stored view.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Exam.Views;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Exam
{
    /// <summary>
    /// Привязки учебных заведений к пользователям (представление над привязками)
    /// </summary>
    public class ExamClientInspectorViewDAO : AbstractDAO<ExamClientInspectorView>
    {
        public ExamClientInspectorViewDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Все привязки
        /// </summary>
        public override List<ExamClientInspectorView> GetAll()
        {
            // Users and institutions are each read once in full, so each link below is matched by
            // scanning these lists instead of running a query per link.
            var inspectors = _unitOfWork.DbSet<Inspector>().ToList();
            var clients = _unitOfWork.DbSet<Exam_ExamClient>().ToList();
            // A link whose user or institution can't be found still appears, with a null Login or
            // ExamClientName coming from FirstOrDefault.
            return _unitOfWork.DbSet<ExamClientInspector>().ToList().Select(x => new ExamClientInspectorView
            {
                Id = x.Id,
                Inspector_Id = x.Inspector_Id,
                Login = inspectors.Where(i => i.Id == x.Inspector_Id).Select(i => i.Login).FirstOrDefault(),
                ExamClient_Id = x.ExamClient_Id,
                ExamClientName = clients.Where(c => c.Id == x.ExamClient_Id).Select(c => c.Name).FirstOrDefault()
            }).ToList();
        }
    }
}
