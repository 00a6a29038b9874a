/*
 * Produces chart data for exams: each public method loads the matching exams through Exams, groups
 * them by inspectorate, month or year, and lets Make fill each group's count and its passed and
 * allowed percentages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Exam
{
    /// <summary>
    /// Экзамены для диаграмм
    /// </summary>
    public class ExamineeExamViewDAO : AbstractDAO<ExamineeExam>
    {
        public ExamineeExamViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Экзаменуемых, сдавших и допущенных (%) за период по инспекциям
        /// </summary>
        public List<ExamineeExamView> GetDiagrammDataByInspectorate(Inspectorate inspectorate, DateTime? beginDate, DateTime? endDate)
        {
            // A null inspectorate means all inspectorates; exams without an inspectorate are
            // dropped, and the groups come back in no set order.
            return Exams(inspectorate == null ? (long?)null : inspectorate.Id, beginDate, endDate).Where(x => x.Inspectorate_Id != null).GroupBy(x => x.Inspectorate_Id)
                .Select(x => Make(x, new ExamineeExamView { Inspectorate_Id = x.Key })).ToList();
        }

        /// <summary>
        /// Экзаменуемых, сдавших и допущенных (%) по месяцам периода
        /// </summary>
        public List<ExamineeExamView> GetDiagrammDataByMonth(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            // Groups by year and month and sorts them chronologically; a month with no exams gets
            // no row at all rather than a zero row.
            return Exams(inspectorateId, beginDate, endDate).GroupBy(x => new { x.ExamDate.Year, x.ExamDate.Month }).OrderBy(x => x.Key.Year).ThenBy(x => x.Key.Month)
                .Select(x => Make(x, new ExamineeExamView { Year = x.Key.Year, Month = x.Key.Month })).ToList();
        }

        /// <summary>
        /// Экзаменуемых, сдавших и допущенных (%) по годам периода
        /// </summary>
        public List<ExamineeExamView> GetDiagrammDataByYear(DateTime beginDate, DateTime endDate, long? inspectorateId)
        {
            return Exams(inspectorateId, beginDate, endDate).GroupBy(x => x.ExamDate.Year).OrderBy(x => x.Key)
                .Select(x => Make(x, new ExamineeExamView { Year = x.Key })).ToList();
        }

        /// <summary>
        /// Both percentages use decimal division and Math.Round to two places, which rounds halves
        /// to even; e.g. 3 passed of 7 gives 300/7 = 42.857 → 42.86. Passed and allowed are counted
        /// independently, so the two need not sum to 100.
        /// </summary>
        private static ExamineeExamView Make(IEnumerable<ExamineeExam> exams, ExamineeExamView view)
        {
            var count = exams.Count();
            view.ExamineeCount = count;
            view.PassedPercent = count == 0 ? 0 : Math.Round(100m * exams.Count(x => x.Passed) / count, 2);
            view.AllowedPercent = count == 0 ? 0 : Math.Round(100m * exams.Count(x => x.Allowed) / count, 2);
            return view;
        }

        private List<ExamineeExam> Exams(long? inspectorateId, DateTime? beginDate, DateTime? endDate)
        {
            // Each null argument switches its own filter off; both date bounds are inclusive, and
            // the result is materialized so the grouping runs in memory.
            return _unitOfWork.DbSet<ExamineeExam>().Where(x => (inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                && (beginDate == null || x.ExamDate >= beginDate) && (endDate == null || x.ExamDate <= endDate)).ToList();
        }
    }
}
