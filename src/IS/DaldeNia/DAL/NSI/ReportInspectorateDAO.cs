using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Отчёты инспекций и значения их полей
    /// </summary>
    public class ReportInspectorateDAO : AbstractDAO<ReportInspectorate>
    {
        private static readonly ConditionalWeakTable<UnitOfWorkBase, ReportInspectorate> AddedReports = new ConditionalWeakTable<UnitOfWorkBase, ReportInspectorate>();

        public ReportInspectorateDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Добавляет отчёт; значения полей, сохраняемые в той же единице работы, привязываются к нему
        /// </summary>
        public override void Add(ReportInspectorate item)
        {
            base.Add(item);
            AddedReports.Remove(_unitOfWork);
            AddedReports.Add(_unitOfWork, item);
        }

        /// <summary>
        /// Файлы шаблона
        /// </summary>
        public List<ReportTemplateFile> GetReportTemplateFiles(long reportTemplateId)
        {
            return _unitOfWork.DbSet<ReportTemplateFile>().Where(x => x.ReportTemplate_Id == reportTemplateId).ToList();
        }

        /// <summary>
        /// Поля шаблона
        /// </summary>
        public List<ReportTemplateExcel> GetReportTemplateExcels(long reportTemplateId)
        {
            return _unitOfWork.DbSet<ReportTemplateExcel>().Where(x => x.ReportTemplate_Id == reportTemplateId).OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Значения полей отчёта инспекции
        /// </summary>
        public List<ReportInspectorateExcel> GetReportInspectorateExcels(long reportInspectorateId)
        {
            return _unitOfWork.DbSet<ReportInspectorateExcel>().Where(x => x.ReportInspectorate_Id == reportInspectorateId).OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Отчёты инспекций реестра
        /// </summary>
        public List<ReportInspectorate> GetReportInspectorateByReportRegisterId(long reportRegisterId)
        {
            return _unitOfWork.DbSet<ReportInspectorate>().Where(x => x.ReportRegister_Id == reportRegisterId).ToList();
        }

        /// <summary>
        /// Читает файл хранилища в поток; при ошибке - её текст
        /// </summary>
        public bool ReciveFile(string path, out string messageAboutError, MemoryStream stream)
        {
            return ReportFileStore.Receive(path, out messageAboutError, stream);
        }

        /// <summary>
        /// Есть ли у инспекции пользователя доступ к реестру
        /// </summary>
        public bool GetAccessState(long reportRegisterId)
        {
            return _unitOfWork.DbSet<ReportRegisterAccess>().Any(x => x.ReportRegister_Id == reportRegisterId && x.Inspectorate_Id == Current.Inspectorate_Id);
        }

        /// <summary>
        /// Значения полей других отчётов инспекции по шаблону за тот же год: от месяца month до начала периода beginDate
        /// </summary>
        public List<ReportInspectorateExcel> GetReportInspectorateExcelsSum(long inspectorateId, long reportTemplateId, long reportInspectorateId, int month, DateTime beginDate)
        {
            var from = new DateTime(beginDate.Year, month, 1);
            return _unitOfWork.DbSet<ReportInspectorateExcel>().Where(x => x.ReportInspectorate != null && x.ReportInspectorate.ReportRegister != null
                && x.ReportInspectorate.Inspectorate_Id == inspectorateId && x.ReportInspectorate_Id != reportInspectorateId
                && x.ReportInspectorate.ReportRegister.ReportTemplate_Id == reportTemplateId
                && x.ReportInspectorate.ReportRegister.BeginDate >= from && x.ReportInspectorate.ReportRegister.BeginDate < beginDate).ToList();
        }

        /// <summary>
        /// Добавляет новые значения полей отчёта
        /// </summary>
        public void SaveReportExcel(List<ReportInspectorateExcel> items)
        {
            foreach (var item in items.Where(x => x.Id == 0))
            {
                if (item.ReportInspectorate_Id == 0)
                {
                    ReportInspectorate report;
                    item.ReportInspectorate = AddedReports.TryGetValue(_unitOfWork, out report) ? report : null;
                }
                _unitOfWork.Add(item);
            }
        }
    }
}
