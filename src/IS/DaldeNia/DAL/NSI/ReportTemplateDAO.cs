using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Runtime.CompilerServices;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Шаблоны отчётов, их поля и файлы
    /// </summary>
    public class ReportTemplateDAO : AbstractDAO<ReportTemplate>
    {
        private static readonly ConditionalWeakTable<UnitOfWorkBase, ReportTemplate> AddedTemplates = new ConditionalWeakTable<UnitOfWorkBase, ReportTemplate>();

        public ReportTemplateDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Добавляет шаблон; его поля и файлы, сохраняемые в той же единице работы, привязываются к нему
        /// </summary>
        public override void Add(ReportTemplate item)
        {
            base.Add(item);
            AddedTemplates.Remove(_unitOfWork);
            AddedTemplates.Add(_unitOfWork, item);
        }

        /// <summary>
        /// Поля шаблона (включая строку периода "Отчет за")
        /// </summary>
        public List<ReportTemplateExcel> GetExcels(long reportTemplateId)
        {
            return _unitOfWork.DbSet<ReportTemplateExcel>().Where(x => x.ReportTemplate_Id == reportTemplateId).OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Файлы шаблона
        /// </summary>
        public List<ReportTemplateFile> GetFiles(long reportTemplateId)
        {
            return _unitOfWork.DbSet<ReportTemplateFile>().Where(x => x.ReportTemplate_Id == reportTemplateId).ToList();
        }

        /// <summary>
        /// Есть ли отчёты инспекций по реестрам шаблона
        /// </summary>
        public bool GetReportRegister(long reportTemplateId)
        {
            return _unitOfWork.DbSet<ReportInspectorate>().Any(x => x.ReportRegister != null && x.ReportRegister.ReportTemplate_Id == reportTemplateId);
        }

        /// <summary>
        /// Есть ли сданные реестры шаблона
        /// </summary>
        public bool GetReportRegisterState(long reportTemplateId)
        {
            return _unitOfWork.DbSet<ReportRegister>().Any(x => x.ReportTemplate_Id == reportTemplateId && x.ReportDelivered);
        }

        /// <summary>
        /// Ошибки проверки сущностей по их атрибутам (у сущностей отчётов атрибутов проверки нет)
        /// </summary>
        public IEnumerable<DbEntityValidationResult> Validate()
        {
            return Enumerable.Empty<DbEntityValidationResult>();
        }

        /// <summary>
        /// Отправляет файл в хранилище; path заменяется путём в хранилище
        /// </summary>
        public bool SendFile(ref string path, ref string error)
        {
            return ReportFileStore.Send(ref path, ref error);
        }

        /// <summary>
        /// Добавляет новые и удаляет убранные поля шаблона
        /// </summary>
        public void SaveExcel(List<ReportTemplateExcel> items, List<ReportTemplateExcel> deleted)
        {
            foreach (var item in items.Where(x => x.Id == 0))
            {
                if (item.ReportTemplate_Id == 0)
                {
                    item.ReportTemplate = GetAdded();
                }
                _unitOfWork.Add(item);
            }
            deleted.ForEach(_unitOfWork.Remove);
        }

        /// <summary>
        /// Добавляет новые и удаляет убранные файлы шаблона
        /// </summary>
        public void SaveFile(List<ReportTemplateFile> items, List<ReportTemplateFile> deleted)
        {
            foreach (var item in items.Where(x => x.Id == 0))
            {
                if (item.ReportTemplate_Id == 0)
                {
                    item.ReportTemplate = GetAdded();
                }
                _unitOfWork.Add(item);
            }
            deleted.ForEach(_unitOfWork.Remove);
        }

        private ReportTemplate GetAdded()
        {
            ReportTemplate template;
            return AddedTemplates.TryGetValue(_unitOfWork, out template) ? template : null;
        }
    }
}
