/*
 * Fills Excel report templates with collected inspection figures and releases the filled workbook.
 * Each public print method follows the same path: check the input, open the spreadsheet
 * application through ExcelHelper, save its reference style, load the template from path, take
 * sheet 1, write the period text from GetPeriod, write the field values, then restore the
 * reference style and release the workbook with the extension chosen by GetExtension. The methods
 * remove period entries from the lists passed in, so the caller's lists are shorter afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars.Docking2010;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;

using IS.DaldeNia.UI.Common.ViewModels;
using Microsoft.Office.Interop.Excel;
using System.IO;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Класс отчета в формате Excel
    /// </summary>
    public static class ReportsBlankExcelManager
    {
        /// <summary>
        /// Печать сводных отчетов Blank
        /// </summary>
        /// <param name="excels">Ячейки основного отчета</param>
        /// <param name="sumExcels">Ячейки суммарного отчета</param>
        /// <param name="path">Путь к шаблону</param>
        public static void PrintConsolidatedReport(List<ReportInspectorateExcel> excels, 
            List<ReportInspectorateExcel> sumExcels, string path)
        {
            // An empty list is rejected before any spreadsheet is opened, but a non-empty list
            // still needs an "Отчет за" entry or First below throws InvalidOperationException.
            if (excels.Count == 0)
            {
                throw new Exception("Отчеты инспекции для данного отчета отсутствуют!");
            }

            // Only a null, empty or whitespace path is rejected here; whether the file exists is
            // not checked in this method.
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new Exception("Файл шаблона отчета не найден, возможно он был удален либо изменен адрес сервиса запросов СМЭВ");
            }

            object app = null;
            object xlc = null;
            object currentList = null;
            object referenceStyle = null;
            app = ExcelHelper.OpenWorkbook();
            // The reference style is saved so it can be put back just before release; when app is
            // null nothing is saved and nothing is restored.
            if (app != null) referenceStyle = ((Application)app).ReferenceStyle;
            xlc = ExcelHelper.GetXlcForConsolidatedReports(path, app);
            // When TemplatesType is "2" and no template was loaded, the method stops: in service
            // mode it throws, otherwise it returns without printing.
            if (ClientOptionManager.TemplatesType == "2" && xlc == null)
            {
                if (ExcelHelper.IsService) throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                return;
            }

            currentList = ExcelHelper.GetSheet(xlc, 1);

            // Вытаскиваем дату отчета
            var periodDate =
                excels.Where(x => string.Equals(x.ReportTemplateExcel.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase)).First();

            // The period cell is addressed by name through CellName; for a quarterly register
            // starting in May, GetPeriod gives the "II квартал" text.
            ExcelHelper.SetCellByName(currentList, periodDate.ReportTemplateExcel.CellName, GetPeriod(periodDate));

            // Period entries are removed from both lists so the value loop and the year sums below
            // skip them; this changes the caller's lists.
            excels.RemoveAll(x => string.Equals(x.ReportTemplateExcel.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase));
            sumExcels.RemoveAll(x => string.Equals(x.ReportTemplateExcel.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase));

            foreach (var item in excels)
            {
                // The cell gets the total of every entry sharing this FieldName, with nulls
                // counting as zero, so entries of 3 and 4 for one field both write 7 to the same
                // cell.
                var value = excels.Where(x => x.ReportTemplateExcel.FieldName == item.ReportTemplateExcel.FieldName).Sum(s => s.FieldValue).Value;
                ExcelHelper.SetCellByName(currentList, item.ReportTemplateExcel.CellName, value.ToString());
                // The year cell is optional; when CellNameYear is set it gets the sum over
                // sumExcels for the same field name.
                if (item.ReportTemplateExcel.CellNameYear != null)
                {
                    var sum = sumExcels.Where(x => x.ReportTemplateExcel.FieldName == item.ReportTemplateExcel.FieldName).Sum(s => s.FieldValue).Value;

                    ExcelHelper.SetCellByName(currentList, item.ReportTemplateExcel.CellNameYear, sum.ToString());
                }
            }

            // The saved reference style is put back before the workbook is released.
            if (referenceStyle != null) ((Application)app).ReferenceStyle = (XlReferenceStyle)referenceStyle;
            // ReleaseExcel gets the template kind of extension rather than the path's own, so a
            // ".xlsx" template is passed as ".xltx".
            ExcelHelper.ReleaseExcel(app, xlc, GetExtension(path), null);
        }

        /// <summary>
        /// Печать сводных отчетов Blank для инпекции
        /// </summary>
        /// <param name="excels">Ячейки основного отчета</param>
        /// <param name="sumExcels">Ячейки суммарного отчета</param>
        /// <param name="path">Путь к шаблону</param>
        public static void PrintConsolidatedInspectorateReport(List<ReportInspectorateExcel> excels, 
            List<ReportInspectorateExcel> sumExcels, string path)
        {
            // Same input checks as the summary report: no entries or a blank path throws before
            // the spreadsheet is opened.
            if (excels.Count == 0)
            {
                throw new Exception("Отчеты инспекции для данного отчета отсутствуют!");
            }

            if (string.IsNullOrWhiteSpace(path))
            {
                throw new Exception("Файл шаблона отчета не найден, возможно он был удален либо изменен адрес сервиса запросов СМЭВ.");
            }

            // Первый шаблон из списка, у которого не пустая ячейка
            var template = excels.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.ReportTemplateExcel.CellNameInsp) &&
                    !string.Equals(x.ReportTemplateExcel.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase));

            // The chosen entry is used only for its CellNameInsp, whose column is the starting
            // column for the inspectorate headers.
            if (template == null)
            {
                throw new Exception("Адреса ячеек для данного шаблона не заполнены!");
            }

            object app = null;
            object xlc = null;
            object currentList = null;
            object referenceStyle = null;
            app = ExcelHelper.OpenWorkbook();
            if (app != null) referenceStyle = ((Application)app).ReferenceStyle;
            xlc = ExcelHelper.GetXlcForConsolidatedReports(path, app);
            if (ClientOptionManager.TemplatesType == "2" && xlc == null)
            {
                if (ExcelHelper.IsService) throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                return;
            }

            currentList = ExcelHelper.GetSheet(xlc, 1);

            // Вытаскиваем дату отчета
            var periodDate =
                excels.Where(x => string.Equals(x.ReportTemplateExcel.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase)).First();

            // The period is written only when its entry has a per-inspectorate cell address;
            // otherwise the cell is left as in the template.
            if (!string.IsNullOrWhiteSpace(periodDate.ReportTemplateExcel.CellNameInsp))
            {
                ExcelHelper.SetCellByName(currentList, periodDate.ReportTemplateExcel.CellNameInsp, GetPeriod(periodDate));
            }

            excels.RemoveAll(x => string.Equals(x.ReportTemplateExcel.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase));
            sumExcels.RemoveAll(x => string.Equals(x.ReportTemplateExcel.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase));

            // Основные данные
            var sortedInspectorates = excels.Select(x => x.ReportInspectorate.Inspectorate).Distinct().OrderBy(x => x.Name);
            // i is the column offset of the current inspectorate; inspectorates are deduplicated
            // and ordered by name, and the query is lazy, so each Count() below runs it again.
            int i = 0;
            int row;
            int col;
            // Only col is used from this call; row is overwritten before it is read.
            ExcelHelper.CellNameToValues(template.ReportTemplateExcel.CellNameInsp, out row, out col);
            foreach (var insp in sortedInspectorates)
            {
                // Row 1 gets the ordinal number (1, 2, ...) and row 2 the inspectorate name in
                // that inspectorate's column.
                ExcelHelper.SetCell(currentList, 1, col + i, (i + 1).ToString());
                ExcelHelper.SetCell(currentList, 2, col + i, insp.Name);
                foreach (var item in excels)
                {
                    if (item.ReportInspectorate.Inspectorate_Id == insp.Id)
                    {
                        if (item.ReportTemplateExcel.CellNameInsp != null)
                        {
                            // Single expects exactly one entry per field per inspectorate; a
                            // second entry throws InvalidOperationException, as does a null
                            // FieldValue through Value.
                            var value = excels.Where(x => x.ReportTemplateExcel.FieldName == item.ReportTemplateExcel.FieldName &&
                                    x.ReportInspectorate.Inspectorate_Id == insp.Id)
                                .Select(s => s.FieldValue)
                              .Single().Value;

                            // The field's own address gives its row and base column, and the value
                            // goes i columns to the right, so an address in column 3 with i = 2
                            // writes to column 5.
                            ExcelHelper.CellNameToValues(item.ReportTemplateExcel.CellNameInsp, out row, out col);

                            ExcelHelper.SetCell(currentList, row, col + i, value.ToString());
                        }
                        if (item.ReportTemplateExcel.CellNameInspYear != null)
                        {
                            // The year value sums sumExcels entries for the same field and
                            // inspectorate, with nulls counting as zero.
                            var valueSum = sumExcels.Where(x => x.ReportTemplateExcel.FieldName == item.ReportTemplateExcel.FieldName &&
                                    x.ReportInspectorate.Inspectorate_Id == insp.Id)
                              .Sum(s => s.FieldValue).Value;

                            ExcelHelper.CellNameToValues(item.ReportTemplateExcel.CellNameInspYear, out row, out col);

                            ExcelHelper.SetCell(currentList, row, col + i, valueSum.ToString());
                        }
                    }
                }

                // After the loop i equals the number of inspectorates, so col + i is the first
                // column past them, where the regional total header goes.
                i++;
            }

            // Итого по области
            ExcelHelper.SetCell(currentList, 2, col + i, "Итого по обл.");

            // Each entry makes a total call with its field's base column, the inspectorate count
            // and its row; entries sharing a field repeat the same call.
            foreach (var item in excels)
            {
                ExcelHelper.CellNameToValues(item.ReportTemplateExcel.CellNameInsp, out row, out col);
                ExcelHelper.SetSummCell(currentList, col, sortedInspectorates.Count(), row);

                if (item.ReportTemplateExcel.CellNameInspYear != null)
                {
                    ExcelHelper.CellNameToValues(item.ReportTemplateExcel.CellNameInspYear, out row, out col);
                    ExcelHelper.SetSummCell(currentList, col, sortedInspectorates.Count(), row);
                }
            }

            // The saved reference style is put back before release.
            if (referenceStyle != null) ((Application)app).ReferenceStyle = (XlReferenceStyle)referenceStyle;
            // The same extension mapping as in the other print methods is used.
            ExcelHelper.ReleaseExcel(app, xlc, GetExtension(path), null);
        }

        /// <summary>
        /// Печать отчетов для инспектора Blank
        /// </summary>
        /// <param name="excels">Ячейки основного отчета</param>
        /// <param name="sumExcels">Ячейки суммарного отчета</param>
        /// <param name="path">Путь к шаблону</param>
        public static void PrintInspectorateReport(List<ReportInspectorateExcel> excels, 
            List<ReportInspectorateExcel> sumExcels, string path)
        {
            // Unlike the consolidated methods, an empty list is not checked; First below then
            // throws InvalidOperationException because no period entry exists.
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new Exception("Файл шаблона отчета не найден, возможно он был удален либо изменен адрес сервиса запросов СМЭВ");
            }

            object app = null;
            object xlc = null;
            object currentList = null;
            object referenceStyle = null;
            app = ExcelHelper.OpenWorkbook();
            if (app != null) referenceStyle = ((Application)app).ReferenceStyle;
            xlc = ExcelHelper.GetXlcForConsolidatedReports(path, app);
            if (ClientOptionManager.TemplatesType == "2" && xlc == null)
            {
                if (ExcelHelper.IsService) throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                return;
            }

            currentList = ExcelHelper.GetSheet(xlc, 1);

            // Вытаскиваем дату отчета
            var periodDate =
                excels.Where(x => string.Equals(x.ReportTemplateExcel.FieldName, "Отчет за", StringComparison.InvariantCultureIgnoreCase)).First();

            // The period is written to the entry's CellName, with the text from GetPeriod.
            ExcelHelper.SetCellByName(currentList, periodDate.ReportTemplateExcel.CellName, GetPeriod(periodDate));

            // Only this one period entry is removed, and only from excels; sumExcels keeps all its
            // entries.
            excels.Remove(periodDate);

            foreach (var item in excels)
            {
                // FieldValue is written through ToString, so a null value gives an empty string
                // here, while the year sum below counts it as zero.
                ExcelHelper.SetCellByName(currentList, item.ReportTemplateExcel.CellName, item.FieldValue.ToString());
                if (item.ReportTemplateExcel.CellNameYear != null)
                {
                    // Earlier totals are matched by CellNameYear rather than FieldName, and this
                    // item's own value is added with null as zero; sums 10 and 5 plus a current 2
                    // give 17.
                    var sum = sumExcels.Where(x => x.ReportTemplateExcel.CellNameYear == item.ReportTemplateExcel.CellNameYear)
                        .Sum(x => x.FieldValue).Value +
                             (item.FieldValue ?? 0);

                    ExcelHelper.SetCellByName(currentList, item.ReportTemplateExcel.CellNameYear, sum.ToString());
                }
            }

            // The saved reference style is put back before release.
            if (referenceStyle != null) ((Application)app).ReferenceStyle = (XlReferenceStyle)referenceStyle;
            // The workbook is released with the template kind of extension from GetExtension.
            ExcelHelper.ReleaseExcel(app, xlc, GetExtension(path), null);
        }

        /// <summary>
        /// Получить значение периода
        /// </summary>
        /// <param name="periodDate">Ячейка отчета с периодом времени</param>
        /// <returns>Период</returns>
        private static string GetPeriod(ReportInspectorateExcel periodDate)
        {
            // A PeriodType other than 0, 1 or 2 leaves the result empty; in every case a null
            // BeginDate throws InvalidOperationException through Value.
            var result = string.Empty;
            switch (periodDate.ReportInspectorate.ReportRegister.PeriodType)
            {
                case 0: // Месяц
                    // Month names come from the current culture, and the "г." characters are
                    // copied into the text as written.
                    result = periodDate.ReportInspectorate.ReportRegister.BeginDate.Value.Date.ToString("MMMM yyyy г.");
                    break;
                case 1: // Квартал
                    // (month + 2) / 3 maps months 1–3 to 1, 4–6 to 2 and so on; May gives 7 / 3 =
                    // 2.
                    var quarter = (periodDate.ReportInspectorate.ReportRegister.BeginDate.Value.Month + 2) / 3;
                    switch (quarter)
                    {
                        case 1:
                            result = @"I квартал " + periodDate.ReportInspectorate.ReportRegister.BeginDate.Value.Year + @" г.";
                            break;
                        case 2:
                            result = @"II квартал " + periodDate.ReportInspectorate.ReportRegister.BeginDate.Value.Year + @" г.";
                            break;
                        case 3:
                            result = @"III квартал " + periodDate.ReportInspectorate.ReportRegister.BeginDate.Value.Year + @" г.";
                            break;
                        case 4:
                            result = @"IV квартал " + periodDate.ReportInspectorate.ReportRegister.BeginDate.Value.Year + @" г.";
                            break;
                    }
                    break;
                case 2: // Год
                    // A yearly period shows only the year of BeginDate.
                    result = periodDate.ReportInspectorate.ReportRegister.BeginDate.Value.Year + @" г.";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Получить расширение файла
        /// </summary>
        /// <param name="path">Путь к шаблона</param>
        /// <returns>расширение</returns>
        private static string GetExtension(string path)
        {
            // The extension is lower-cased first, so ".XLSX" also maps to ".xltx"; any other
            // extension, or none at all, gives ".csv".
            switch (Path.GetExtension(path).ToLower())
            {
                case ".xltx":
                case ".xlsx":
                    return ".xltx";
                case ".xlt":
                case ".xls":
                    return ".xlt";
                default:
                    return ".csv";
            }
        }
    }
}
