/*
 * Holds the editing state of a ReportTemplate: Excel parameter rows, template files of types 1 and
 * 2, and a separate "Отчет за" row kept in PeriodExcel. The Add and Del methods only change the
 * in-memory lists. Rows that already have an Id are queued in the private delete lists.
 * SaveAndExit checks the required data. Save calls IsValidate, which uploads changed files, adds
 * the period row if needed, and passes both lists and their delete lists to the client. Only then
 * does it call SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Validation;
using System.IO;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// модельное представление формы редактирования для окна "Редактор отчетов"
    /// </summary>
    public class ReportEditorEditViewModel : AbstractEditViewModel<ReportTemplate, ReportTemplateDAO, IEditView>
    {
        /// <summary>
        /// When false, IsValidate appends PeriodExcel to ReportTemplateExcels before saving. Save
        /// sets it back to false if that append has to be undone.
        /// </summary>
        private bool periodExist;
        public ReportTemplateExcel PeriodExcel { get; set; }
        /// <summary>
        /// Raised on every write to either flag, even when the value does not change.
        /// </summary>
        public event Action FlagChange;
        private bool _templateExcelFileFlag;
        public bool TemplateExcelFileFlag
        {
            get { return _templateExcelFileFlag; }
            private set
            {
                _templateExcelFileFlag = value;
                if (FlagChange != null)
                {
                    FlagChange();
                }
            }
        }
        private bool _templateInspectorateExcelFileFlag;
        public bool TemplateInspectorateExcelFileFlag
        {
            get { return _templateInspectorateExcelFileFlag; }
            private set
            {
                _templateInspectorateExcelFileFlag = value;
                if (FlagChange != null)
                {
                    FlagChange();
                }
            }
        }
        public string TemplateExcelFileName { get; private set; }
        public string TemplateInspectorateExcelFileName { get; private set; }
        public List<ReportTemplateExcel> ReportTemplateExcels { get; set; } = new List<ReportTemplateExcel>();
        /// <summary>
        /// Rows removed by DelExcelParameter that had a non-zero Id; they are passed to SaveExcel
        /// for deletion.
        /// </summary>
        private List<ReportTemplateExcel> DelReportTemplateExcels { get; set; } = new List<ReportTemplateExcel>();
        public List<ReportTemplateFile> ReportTemplateFiles { get; set; } = new List<ReportTemplateFile>();
        private List<ReportTemplateFile> DelReportTemplateFiles { get; set; } = new List<ReportTemplateFile>();

        private ExecuteType executeType;
        
        /// <summary>
        /// For an existing template, the "Отчет за" row is matched ignoring case and taken out of
        /// the editable list so it is edited on its own. Single throws unless exactly one such row
        /// exists. SingleOrDefault throws if a type has more than one file. In create mode a fresh
        /// period row is built, and periodExist stays false so the first save adds it.
        /// </summary>
        public ReportEditorEditViewModel(ExecuteType executeType, ReportTemplate item, IEditView view)
            : base(executeType, item, view)
        {
            this.executeType = executeType;
            if (executeType != ExecuteType.Create)
            {
                ReportTemplateExcels = Client.GetExcels(item.Id);

                PeriodExcel = Client.GetExcels(item.Id).Where(x => string.Equals(x.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase)).Single();
                periodExist = true;
                ReportTemplateExcels.Remove(PeriodExcel);

                ReportTemplateFiles = Client.GetFiles(item.Id);
                
                TemplateExcelFileName = ReportTemplateFiles.Where(x => x.TemplateType == 1).SingleOrDefault()?.FileName;
                if (!string.IsNullOrEmpty(TemplateExcelFileName))
                {
                    TemplateExcelFileFlag = true;
                }
                TemplateInspectorateExcelFileName = ReportTemplateFiles.Where(x => x.TemplateType == 2).SingleOrDefault()?.FileName;
                if (!string.IsNullOrEmpty(TemplateInspectorateExcelFileName))
                {
                    TemplateInspectorateExcelFileFlag = true;
                }
            }
            else
            {
                PeriodExcel = new ReportTemplateExcel{ReportTemplate_Id = Model.Id, FieldName = "Отчет за"};
            }
        }

        public void AddExcelParameter(ReportTemplateExcel reportTemplate)
        {
            // Stamps the row with the current template Id before adding it.
            reportTemplate.ReportTemplate_Id = Model.Id;
            ReportTemplateExcels.Add(reportTemplate);
        }

        /// <summary>
        /// A row with Id 0 was never stored, so dropping it from the list is enough; stored rows
        /// are also queued for deletion.
        /// </summary>
        public void DelExcelParameter(ReportTemplateExcel item)
        {
            ReportTemplateExcels.Remove(item);
            if (item.Id != 0)
            {
                DelReportTemplateExcels.Add(item);
            }
        }

        /// <summary>
        /// Type -1 is ignored. The new file is marked Changed so IsValidate uploads it. Only types
        /// 1 and 2 update the matching name and flag, and the flag write also raises FlagChange.
        /// </summary>
        public void AddFile(string path, string name, int templateType)
        {
            if (templateType == -1)
            {
                return;
            }
            ReportTemplateFiles.Add(new ReportTemplateFile
            {
                ReportTemplate_Id = Model.Id,
                FilePath = path,
                FileName = name,
                TemplateType = templateType,
                Changed = true
            });
            if (templateType == 1)
            {
                TemplateExcelFileName = name;
                OnPropertyChanged("TemplateExcelFileName");
                TemplateExcelFileFlag = true;
                OnPropertyChanged("TemplateExcelFileFlag");
            }
            if (templateType == 2)
            {
                TemplateInspectorateExcelFileName = name;
                OnPropertyChanged("TemplateInspectorateExcelFileName");
                TemplateInspectorateExcelFileFlag = true;
                OnPropertyChanged("TemplateInspectorateExcelFileFlag");
            }
        }

        /// <summary>
        /// Single throws if no file or more than one file of this type is in the list. For example,
        /// DelFile(2) on a loaded file with Id 5 queues it for deletion, removes it, and clears the
        /// type-2 name and flag.
        /// </summary>
        public void DelFile(int templateType)
        {
            if (templateType == -1)
            {
                return;
            }
            var reportFile = ReportTemplateFiles.Where(x => x.TemplateType == templateType).Single();
            if (reportFile.Id != 0)
            {
                DelReportTemplateFiles.Add(reportFile);
            }
            ReportTemplateFiles.Remove(reportFile);
            if (templateType == 1)
            {
                TemplateExcelFileName = string.Empty;
                OnPropertyChanged("TemplateExcelFileName");
                TemplateExcelFileFlag = false;
                OnPropertyChanged("TemplateExcelFileFlag");
            }
            if (templateType == 2)
            {
                TemplateInspectorateExcelFileName = string.Empty;
                OnPropertyChanged("TemplateInspectorateExcelFileName");
                TemplateInspectorateExcelFileFlag = false;
                OnPropertyChanged("TemplateInspectorateExcelFileFlag");
            }
        }
        public bool CheckReports()
        {
            return Client.GetReportRegister(Model.Id);
        }
        
        /// <summary>
        /// The checks run in order, and the first failure shows a warning and stops without saving.
        /// A type-2 file is not required. CreationDate is stamped just before the base save.
        /// </summary>
        protected override void SaveAndExit()
        {
            if (string.IsNullOrWhiteSpace(PeriodExcel.CellName))
            {
                _view.ShowMessage("Не указан адрес ячейки для записи периода формирования сводного отчета", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }
            if (ReportTemplateExcels.Count == 0)
            {
                _view.ShowMessage("В таблице \"Поле\" - \"Значение\" отсутствуют записи", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }
            if (TemplateExcelFileFlag == false)
            {
                _view.ShowMessage("Отсутствует файл шаблона сводного отчета", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }
            Model.CreationDate = DateTime.Now;
            base.SaveAndExit();
        }

        /// <summary>
        /// Only the first entity with validation errors is shown. SendFile may rewrite the path
        /// through ref, and the stored FilePath takes the new value. A failed upload stops here,
        /// but files uploaded earlier in the loop keep their new paths. SaveExcel and SaveFile run
        /// before Save calls SaveChanges.
        /// </summary>
        protected override bool IsValidate()
        {
            var validationErrors = Client.Validate().ToList();
            if (validationErrors.Count > 0) //если есть ошибки - выводим первую ошибку на форму
            {
                var firstValidationError = validationErrors[0];

                if (firstValidationError.ValidationErrors.Count > 0)
                {
                    ShowErrors(firstValidationError, firstValidationError.Entry.Entity);
                    return false; // и выходим
                }
            }
            foreach(var item in ReportTemplateFiles)
            {
                if(item.Changed)
                {
                    string error = string.Empty;
                    string path = item.FilePath;
                    if (!Client.SendFile(ref path, ref error))
                    {
                        _view.ShowMessage(error, "Ошибка", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Stop);
                        return false;
                    }
                    item.FilePath = path;
                }
            }
            // Adds the period row at most once, however many times saving is tried.
            if (periodExist == false)
            {
                ReportTemplateExcels.Add(PeriodExcel);
                periodExist = true;
            }

            base.Client.SaveExcel(ReportTemplateExcels, DelReportTemplateExcels);
            base.Client.SaveFile(ReportTemplateFiles, DelReportTemplateFiles);

            return true;
        }

        /// <summary>
        /// If IsValidate fails, the method returns false without saving. Only ApplicationException
        /// is caught; other exceptions pass to the caller.
        /// </summary>
        protected override bool Save(bool exit)
        {
            if (IsValidate())
            {
                try
                {
                    this.SaveChanges();
                    if (exit) RaiseExecutionFinishedEvent(Model);
                    return true;
                }
                catch (System.ApplicationException ex)
                {
                    // Takes the period row back out and resets the flag, so the next attempt adds
                    // it again instead of leaving a duplicate in the list.
                    if (ReportTemplateExcels.Remove(PeriodExcel))
                    {
                        periodExist = false;
                    }
                    _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex),
                        System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    return false;
                }
            }
            return false;
        }


    }
}
