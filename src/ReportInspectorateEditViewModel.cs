/*
 * Edits one inspectorate's report, which is a set of numeric values, one for each cell named in
 * the report's Excel template. On create, the constructor builds zero-valued entries from the
 * template's cell list. On edit, it loads the saved entries. In both cases the "Отчет за" row is
 * held out of the editable list. UploadTemplate fetches the template workbook, DownloadReport
 * fills the values from a filled-in workbook or CSV, and Sum loads totals per cell. SaveAndExit on
 * create adds the "Отчет за" entry back and stores all entries before the base save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Модель представления вида "Редактирование отчета территориального органа"
    /// </summary>
    public class ReportInspectorateEditViewModel : AbstractEditViewModel<ReportInspectorate, ReportInspectorateDAO, IEditView>
    {
        #region Fields

        /// <summary>
        /// The {0} placeholder receives the template cell name, as passed by ShowWrongCell.
        /// </summary>
        private const string wrongCellMessage = "В загружаемом файле некорректные данные в ячейке {0}.";

        private ExecuteType _executeType;

        private long _reportTemplateId;

        private DateTime _reportBeginDate;

        #endregion

        #region Properties

        public List<Month> Months { get; set; } = MonthHelper.MonthList;

        public List<ReportInspectorateExcel> ReportInspectorateExcels { get; set; } = new List<ReportInspectorateExcel>();

        /// <summary>
        /// Шаблоны Excel для отчета
        /// </summary>
        public List<ReportTemplateExcel> ReportTemplateExcels { get; private set; } = new List<ReportTemplateExcel>();

        /// <summary>
        /// Шаблон Excel для отчета по одному периоду
        /// </summary>
        private ReportTemplateExcel PeriodExcel { get; set; }

        /// <summary>
        /// Шаблон для отчета
        /// </summary>
        public ReportTemplateFile ReportTemplateFile { get; private set; }

        /// <summary>
        /// Название отчета
        /// </summary>
        public string ReportName { get; private set; }

        /// <summary>
        /// Имя файла отчета
        /// </summary>
        public string FileName { get; private set; }

        #endregion

        #region Constructors

        public ReportInspectorateEditViewModel(ExecuteType executeType, ReportInspectorate item, IEditView view, object[] properties)
            : base(executeType, item, view)
        {
            _executeType = executeType;

            if (executeType == ExecuteType.Create)
            {
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                // properties must hold, in order, the register id (long), the template id (long),
                // the report name (string) and the begin date (DateTime). A value of another type
                // throws InvalidCastException when unboxed.
                Model.ReportRegister_Id = (long)properties[0];
                _reportTemplateId = (long)properties[1];
                ReportName = (string)properties[2];
                _reportBeginDate = (DateTime)properties[3];

                // SingleOrDefault yields null when no template file has TemplateType 1, and throws
                // if there are several.
                ReportTemplateFile = Client.GetReportTemplateFiles(_reportTemplateId).Where(x => x.TemplateType == 1).SingleOrDefault();
                ReportTemplateExcels = Client.GetReportTemplateExcels(_reportTemplateId).ToList();
                // The "Отчет за" entry is matched case-insensitively and kept aside, so it never
                // appears among the editable values.
                PeriodExcel = ReportTemplateExcels.Where(x => String.Equals(x.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase)).SingleOrDefault();
                foreach (var templateExcel in ReportTemplateExcels)
                    if (!String.Equals(templateExcel.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase))
                        ReportInspectorateExcels.Add(new ReportInspectorateExcel { ReportTemplateExcel = templateExcel, ReportInspectorate_Id = Model.Id, FieldValue = 0 });
            }
            else
            {
                // The edit path needs ReportRegister loaded with a template id and begin date.
                // .Value throws if either is null.
                _reportTemplateId = Model.ReportRegister.ReportTemplate_Id.Value;
                _reportBeginDate = Model.ReportRegister.BeginDate.Value;

                ReportTemplateFile = Client.GetReportTemplateFiles(_reportTemplateId).Where(x => x.TemplateType == 1).SingleOrDefault();
                ReportInspectorateExcels = Client.GetReportInspectorateExcels(item.Id).Where(x => !String.Equals(x.ReportTemplateExcel.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase)).ToList();
                ReportName = Model.ReportRegister.Name;
            }
        }

        #endregion

        #region Public methods

        public bool UploadTemplate(System.IO.MemoryStream memoryStream)
        {
            string messageAboutError;
            // The server writes the file at ReportTemplateFile.FilePath into memoryStream. On
            // failure the server's message is shown and false is returned.
            bool ok = Client.ReciveFile(ReportTemplateFile.FilePath, out messageAboutError, memoryStream);
            if (!ok)
                _view.ShowMessage(messageAboutError, "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
            return ok;
        }

        /// <summary>
        /// Получение признака возможности редактирования/удаления отчета:
        /// </summary>
        /// <returns>Код признака: 0-разрешено, 1-отчет есть на сервере, 2-срок сдачи вышел, 3-отчет уже загружен</returns>
        public int GetAccessState()
        {
            // The checks run in order, so the first match wins: delivered gives 3, then past
            // deadline gives 2, then refused on the server gives 1. A report being created always
            // gets 0.
            if (_executeType != ExecuteType.Create)
            {
                if (Model.ReportRegister.ReportDelivered)
                    return 3;

                // ReportRegisterEditViewModel saves end dates at 23:59:59, so the whole last day
                // still counts as open here.
                if (Model.ReportRegister.ReportEndDate < DateTime.Now)
                    return 2;

                if (!Client.GetAccessState(Model.ReportRegister_Id.Value))
                    return 1;
            }
            return 0;
        }

        public void Sum(int? month)
        {
            // A null month leaves every Sum unchanged.
            if (!month.HasValue)
                return;

            var items = Client.GetReportInspectorateExcelsSum(Model.Inspectorate_Id.Value, _reportTemplateId, Model.Id, month.Value, _reportBeginDate);
            foreach (var item in ReportInspectorateExcels)
                item.Sum = items.Where(x => x.ReportTemplateExcel.CellName == item.ReportTemplateExcel.CellName).Sum(s => s.FieldValue).Value;
        }

        /// <summary>
        /// Загружает заполненную книгу: значение ячейки CellName каждого поля - в FieldValue (пустая ячейка - 0);
        /// при нечисловой ячейке сообщает о ней и ничего не меняет
        /// </summary>
        public bool DownloadReport(string path, string name)
        {
            // Cell keys are A1-style addresses from the first sheet, such as "B3".
            var cells = ReadFirstSheet(path);
            var values = new Dictionary<ReportInspectorateExcel, decimal>();
            foreach (var item in ReportInspectorateExcels)
            {
                object cell;
                decimal value = 0;
                // The key is trimmed and upper-cased, so " b5 " finds "B5". A missing, null or
                // blank cell keeps value 0. Otherwise a comma becomes a dot before an
                // invariant-culture parse, so "1,5" reads as 1.5. Any non-numeric text stops the
                // load.
                if (cells.TryGetValue(item.ReportTemplateExcel.CellName.Trim().ToUpperInvariant(), out cell) && cell != null && !string.IsNullOrWhiteSpace(cell.ToString())
                    && !decimal.TryParse(cell.ToString().Trim().Replace(',', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value))
                {
                    ShowWrongCell(item.ReportTemplateExcel.CellName);
                    return false;
                }
                // Values are collected first and applied only after every cell has parsed, so a
                // bad cell leaves all FieldValue untouched.
                values[item] = value;
            }
            foreach (var pair in values)
                pair.Key.FieldValue = pair.Value;
            // FileName changes only on a successful load, and the change notification lets the
            // view show it.
            FileName = name;
            OnPropertyChanged("FileName");
            return true;
        }

        #endregion

        #region Private methods

        private void ShowWrongCell(string cellName)
        {
            _view.ShowMessage(string.Format(wrongCellMessage, cellName), "Ошибка", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        private static Dictionary<string, object> ReadFirstSheet(string path)
        {
            var cells = new Dictionary<string, object>();
            using (var stream = System.IO.File.Open(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (var reader = System.IO.Path.GetExtension(path).ToLowerInvariant() == ".csv" ? ExcelDataReader.ExcelReaderFactory.CreateCsvReader(stream) : ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
            {
                // Rows are counted from 1 and columns are turned into letters, so column index 1
                // in row 3 becomes "B3". Later rows overwrite nothing, because each key is unique.
                for (var row = 1; reader.Read(); row++)
                    for (var column = 0; column < reader.FieldCount; column++)
                        cells[GetColumnName(column) + row] = reader.GetValue(column);
            }
            return cells;
        }

        private static string GetColumnName(int column)
        {
            var name = string.Empty;
            // Converts to letters in bijective base 26: 0 becomes "A", 25 becomes "Z" and 26
            // becomes "AA". Tracing 27: it is incremented to 28, (28-1)%26=1 gives 'B', then
            // column=27/26=1 and 0 gives 'A', so the result is "AB".
            for (column++; column > 0; column = (column - 1) / 26)
                name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }

        protected override void SaveAndExit()
        {
            if (_executeType == ExecuteType.Create)
            {
                // The period entry is appended with value 0 just before saving. All entries are
                // written before base.SaveAndExit runs, using the Model.Id held at that moment.
                ReportInspectorateExcels.Add(new ReportInspectorateExcel { ReportTemplateExcel = PeriodExcel, ReportInspectorate_Id = Model.Id, FieldValue = 0 });
                Client.SaveReportExcel(ReportInspectorateExcels);
            }
            base.SaveAndExit();
        }

        #endregion
    }
}
