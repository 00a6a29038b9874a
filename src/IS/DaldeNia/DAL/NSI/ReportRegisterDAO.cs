using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Реестры отчётов (отчётные периоды) и доступ инспекций к ним
    /// </summary>
    public class ReportRegisterDAO : AbstractDAO<ReportRegister>
    {
        private static readonly ConditionalWeakTable<UnitOfWorkBase, ReportRegister> AddedRegisters = new ConditionalWeakTable<UnitOfWorkBase, ReportRegister>();

        public ReportRegisterDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Добавляет реестр; строки доступа, сохраняемые в той же единице работы, привязываются к нему
        /// </summary>
        public override void Add(ReportRegister item)
        {
            base.Add(item);
            AddedRegisters.Remove(_unitOfWork);
            AddedRegisters.Add(_unitOfWork, item);
        }

        /// <summary>
        /// Строки доступа инспекций к реестру
        /// </summary>
        public List<ReportRegisterAccess> GetInspectoratesWithAcess(long reportRegisterId)
        {
            return _unitOfWork.DbSet<ReportRegisterAccess>().Where(x => x.ReportRegister_Id == reportRegisterId).ToList();
        }

        /// <summary>
        /// Все инспекции по коду
        /// </summary>
        public List<Inspectorate> GetAllInspectorates()
        {
            return _unitOfWork.DbSet<Inspectorate>().OrderBy(x => x.Code).ToList();
        }

        /// <summary>
        /// Все шаблоны отчётов
        /// </summary>
        public List<ReportTemplate> GetReportTemplates()
        {
            return _unitOfWork.DbSet<ReportTemplate>().ToList();
        }

        /// <summary>
        /// Месяцы года, за которые по шаблону уже есть другие месячные реестры
        /// </summary>
        public List<int> GetCollectionUsedMonths(int year, long? reportTemplateId, long reportRegisterId)
        {
            return GetOthers(0, year, reportTemplateId, reportRegisterId).Select(x => x.BeginDate.Value.Month).ToList();
        }

        /// <summary>
        /// Кварталы года, за которые по шаблону уже есть другие квартальные реестры
        /// </summary>
        public List<int> GetCollectionUsedQuarters(int year, long? reportTemplateId, long reportRegisterId)
        {
            return GetOthers(1, year, reportTemplateId, reportRegisterId).Select(x => (x.BeginDate.Value.Month + 2) / 3).ToList();
        }

        /// <summary>
        /// Есть ли по шаблону другой годовой реестр за год
        /// </summary>
        public bool GetYearReportExist(int year, long? reportTemplateId, long reportRegisterId)
        {
            return GetOthers(2, year, reportTemplateId, reportRegisterId).Any();
        }

        /// <summary>
        /// Сохраняет доступ инспекции: отмеченный добавляется, снятый удаляется
        /// </summary>
        public void SaveInspectoratesAccess(ReportRegisterAccess access, bool accessState)
        {
            if (accessState && access.Id == 0)
            {
                if (access.ReportRegister_Id == 0)
                {
                    ReportRegister register;
                    access.ReportRegister = AddedRegisters.TryGetValue(_unitOfWork, out register) ? register : null;
                }
                _unitOfWork.Add(access);
            }
            else if (!accessState && access.Id != 0)
            {
                _unitOfWork.Remove(access);
            }
        }

        /// <summary>
        /// Есть ли отчёты инспекций в реестре
        /// </summary>
        public bool GetReportInspectorate(long reportRegisterId)
        {
            return _unitOfWork.DbSet<ReportInspectorate>().Any(x => x.ReportRegister_Id == reportRegisterId);
        }

        /// <summary>
        /// Есть ли в реестре отчёт инспекции
        /// </summary>
        public bool GetReportInspectorateExist(long reportRegisterId, long? inspectorateId)
        {
            return _unitOfWork.DbSet<ReportInspectorate>().Any(x => x.ReportRegister_Id == reportRegisterId && x.Inspectorate_Id == inspectorateId);
        }

        /// <summary>
        /// Значения полей всех отчётов инспекций реестра
        /// </summary>
        public List<ReportInspectorateExcel> GetInspectorateExcels(long reportRegisterId)
        {
            return _unitOfWork.DbSet<ReportInspectorateExcel>().Where(x => x.ReportInspectorate != null && x.ReportInspectorate.ReportRegister_Id == reportRegisterId).ToList();
        }

        /// <summary>
        /// Значения полей отчётов инспекций по шаблону с начала года по период, начинающийся с beginDate, включительно
        /// </summary>
        public List<ReportInspectorateExcel> GetReportInspectorateExcelsSum(long reportTemplateId, DateTime beginDate)
        {
            return _unitOfWork.DbSet<ReportInspectorateExcel>().Where(x => x.ReportInspectorate != null && x.ReportInspectorate.ReportRegister != null
                && x.ReportInspectorate.ReportRegister.ReportTemplate_Id == reportTemplateId
                && x.ReportInspectorate.ReportRegister.BeginDate.Value.Year == beginDate.Year
                && x.ReportInspectorate.ReportRegister.BeginDate <= beginDate).ToList();
        }

        /// <summary>
        /// Читает книгу шаблона вида templateType в поток; при ошибке fileName - её текст
        /// </summary>
        public bool GetReportTemplatePath(long? reportTemplateId, int templateType, MemoryStream stream, out string fileName, out string extension)
        {
            extension = null;
            var file = _unitOfWork.DbSet<ReportTemplateFile>().Where(x => x.ReportTemplate_Id == reportTemplateId && x.TemplateType == templateType).SingleOrDefault();
            if (file == null)
            {
                fileName = "У шаблона отчета нет файла этого вида";
                return false;
            }
            extension = Path.GetExtension(file.FilePath);
            if (!ReportFileStore.Receive(file.FilePath, out fileName, stream))
            {
                return false;
            }
            fileName = file.FileName;
            return true;
        }

        private IEnumerable<ReportRegister> GetOthers(int periodType, int year, long? reportTemplateId, long reportRegisterId)
        {
            return _unitOfWork.DbSet<ReportRegister>().Where(x => x.PeriodType == periodType && x.ReportTemplate_Id == reportTemplateId
                && x.Id != reportRegisterId && x.BeginDate != null && x.BeginDate.Value.Year == year).ToList();
        }
    }
}
