/*
 * Fills Excel report templates with a list of accidents. Each method opens Excel through
 * ExcelHelper and saves the application's reference style. It then loads a template, writes a
 * two-line title and copies every item of the collection view into a two-dimensional object array,
 * which it pushes into the sheet starting at row 5. Finally it formats that block as a table,
 * restores the reference style and releases Excel. The two methods differ only in the template
 * constant and the column count: 9 for the short register, 24 for the detailed one.
 */
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using Microsoft.Office.Interop.Excel;

namespace IS.DaldeNia.UI.NSI
{
    public static class AccidentPrinterHelper
    {
        /// <summary>
        /// Печать реестра ДТП
        /// </summary>
        public static void PrintAccidentReport(RangeListCollectionView dataCollectionForPrint, System.DateTime? StartDate, System.DateTime? EndDate, Inspectorate inspectorate, string TemplatesType)
        {
            object app = null;
            object xlC = null;
            object sheet = null;
            object olriginalRefStyle = null;
            // The reference style is captured before the template is loaded so it can be written
            // back at the end. It is captured only when OpenWorkbook returned an application.
            app = ExcelHelper.OpenWorkbook();
            if (app != null)
            {
                olriginalRefStyle = ((_Application)app).ReferenceStyle;
            }
            // app is passed by reference, so GetXlc may replace it; the saved style is restored on
            // whatever app holds afterwards.
            xlC = ExcelHelper.GetXlc(ReportTemplateConsts.RegisterAccidents, ref app, true);

            // The check reads the client option, not the TemplatesType parameter; in that mode a
            // missing workbook ends the method before any cell is written.
            if (ClientOptionManager.TemplatesType == "2" && xlC == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(xlC, 1);
            ExcelHelper.SetCell(sheet, 1, 1, "Сведения о произошедших ДТП и несчастных случаях");
            // A non-main installation names the inspectorate by its short print name, the main one
            // by its full name. A null StartDate or EndDate formats as an empty string.
            if (!Platform.DAL.Common.Current.IsMain)
            {
                ExcelHelper.SetCell(sheet, 2, 1, string.Format("с участием поднадзорной техники на территории инспекции гостехнадзора {0} за период с c {1:dd.MM.yyyy} по {2:dd.MM.yyyy}.", inspectorate.ShortPrintName, StartDate, EndDate));
            }
            else
            {
                ExcelHelper.SetCell(sheet, 2, 1, string.Format("с участием поднадзорной техники на территории {0} за период с c {1:dd.MM.yyyy} по {2:dd.MM.yyyy}.", inspectorate.Name, StartDate, EndDate));
            }
            var count = dataCollectionForPrint.Count;
            // One array row per accident, one column per template column A–I. Rows start at sheet
            // row 5, so the last row is count + 4; for example, 3 accidents fill rows 5–7.
            object[,] ds = new object[count, 9];
            for (int i = 0; i < count; i++)
            {
                // Every item is cast to Accident, and Inspectorate and AccidentType are
                // dereferenced for each row.
                var data = dataCollectionForPrint.GetItemAt(i) as Accident;
                // A 1-based running number within the printed list, not the accident's stored
                // Number.
                ds[i, 0] = i + 1;
                ds[i, 1] = data.Inspectorate.Name;
                ds[i, 2] = data.Date.HasValue ? string.Format("{0:dd.MM.yyyy HH:mm:ss}", data.Date) : string.Empty;
                ds[i, 3] = !string.IsNullOrEmpty(data.AccidentType.Name) ? data.AccidentType.Name : string.Empty;
                ds[i, 4] = data.LostCount.HasValue ? data.LostCount.Value.ToString() : string.Empty;
                ds[i, 5] = data.WoundedCount.HasValue ? data.WoundedCount.Value.ToString() : string.Empty;
                // Drunk is a plain bool, printed as Да or Нет.
                ds[i, 6] = data.Drunk ? "Да" : "Нет";
                ds[i, 7] = !string.IsNullOrEmpty(data.ViolatorName) ? data.ViolatorName : string.Empty;
                ds[i, 8] = !string.IsNullOrEmpty(data.Note) ? data.Note : string.Empty;
            }
            // An empty collection gives Length 0, so no values are written, but the table call
            // below still runs with end row 4.
            if (ds.Length > 0)
            {
                ExcelHelper.SetCellValues(sheet, 5, 1, count + 4, 9, ds);
            }
            // Formats rows 5 to count + 4 across the same columns that were filled.
            ExcelHelper.MakeTableAtRange(sheet, 5, 1, count + 4, 9, false, true);
            if (olriginalRefStyle != null)
            {
                ((Application)app).ReferenceStyle = (XlReferenceStyle)olriginalRefStyle;
            }
            // Releases both the application and the workbook object obtained above.
            ExcelHelper.ReleaseExcel(app, xlC);
        }

        /// <summary>
        /// Печать расширенного реестра ДТП
        /// </summary>
        public static void PrintAccidentDetailedReport(RangeListCollectionView dataCollectionForPrint, System.DateTime? StartDate, System.DateTime? EndDate, Inspectorate inspectorate, string TemplatesType)
        {
            object app = null;
            object xlC = null;
            object sheet = null;
            object olriginalRefStyle = null;
            app = ExcelHelper.OpenWorkbook();
            if (app != null)
            {
                olriginalRefStyle = ((_Application)app).ReferenceStyle;
            }
            // Same flow as the short register but with the full template and 24 columns (A–X).
            xlC = ExcelHelper.GetXlc(ReportTemplateConsts.RegisterAccidentsFull, ref app, true);

            if (ClientOptionManager.TemplatesType == "2" && xlC == null)
            {
                return;
            }
            sheet = ExcelHelper.GetSheet(xlC, 1);
            ExcelHelper.SetCell(sheet, 1, 1, "Сведения о произошедших ДТП и несчастных случаях");
            if (!Platform.DAL.Common.Current.IsMain)
            {
                ExcelHelper.SetCell(sheet, 2, 1, string.Format("с участием поднадзорной техники на территории инспекции гостехнадзора {0} за период с c {1:dd.MM.yyyy} по {2:dd.MM.yyyy}.", inspectorate.ShortPrintName, StartDate, EndDate));
            }
            else
            {
                ExcelHelper.SetCell(sheet, 2, 1, string.Format("с участием поднадзорной техники на территории {0} за период с c {1:dd.MM.yyyy} по {2:dd.MM.yyyy}.", inspectorate.Name, StartDate, EndDate));
            }
            var count = dataCollectionForPrint.Count;
            // Columns 0–5 match the short register; car, owner, driver, violator and certificate
            // data follow, with Drunk and Note last.
            object[,] ds = new object[count, 24];
            for (int i = 0; i < count; i++)
            {
                var data = dataCollectionForPrint.GetItemAt(i) as Accident;
                ds[i, 0] = i + 1;
                ds[i, 1] = data.Inspectorate.Name;
                ds[i, 2] = data.Date.HasValue ? string.Format("{0:dd.MM.yyyy HH:mm:ss}", data.Date) : string.Empty;
                ds[i, 3] = !string.IsNullOrEmpty(data.AccidentType.Name) ? data.AccidentType.Name : string.Empty;
                ds[i, 4] = data.LostCount.HasValue ? data.LostCount.Value.ToString() : string.Empty;
                ds[i, 5] = data.WoundedCount.HasValue ? data.WoundedCount.Value.ToString() : string.Empty;
                ds[i, 6] = !string.IsNullOrEmpty(data.CarName) ? data.CarName : string.Empty;
                ds[i, 7] = !string.IsNullOrEmpty(data.CarMark) ? data.CarMark : string.Empty;
                ds[i, 8] = !string.IsNullOrEmpty(data.GRZ) ? data.GRZ : string.Empty;
                ds[i, 9] = !string.IsNullOrEmpty(data.PSM) ? data.PSM : string.Empty;
                ds[i, 10] = !string.IsNullOrEmpty(data.SVR) ? data.SVR : string.Empty;
                // Nullable dates go through DateHelper, whereas the accident date above keeps its
                // time of day.
                ds[i, 11] = DateHelper.GetFormatStringDate(data.CheckupDate);
                ds[i, 12] = !string.IsNullOrEmpty(data.OwnerName) ? data.OwnerName : string.Empty;
                ds[i, 13] = !string.IsNullOrEmpty(data.OwnerAddress) ? data.OwnerAddress : string.Empty;
                ds[i, 14] = !string.IsNullOrEmpty(data.DriverName) ? data.DriverName : string.Empty;
                ds[i, 15] = !string.IsNullOrEmpty(data.DriverDocument) ? data.DriverDocument : string.Empty;
                ds[i, 16] = !string.IsNullOrEmpty(data.DriverCategory) ? data.DriverCategory : string.Empty;
                ds[i, 17] = DateHelper.GetFormatStringDate(data.DriverUtmIssueDate);
                ds[i, 18] = !string.IsNullOrEmpty(data.ViolatorName) ? data.ViolatorName : string.Empty;
                ds[i, 19] = !string.IsNullOrEmpty(data.ViolatorDocument) ? data.ViolatorDocument : string.Empty;
                ds[i, 20] = !string.IsNullOrEmpty(data.ViolatorCategory) ? data.ViolatorCategory : string.Empty;
                ds[i, 21] = DateHelper.GetFormatStringDate(data.ViolatorUtmIssueDate);
                ds[i, 22] = data.Drunk ? "Да" : "Нет";
                ds[i, 23] = !string.IsNullOrEmpty(data.Note) ? data.Note : string.Empty;
            }
            if (ds.Length > 0)
            {
                // The end row is again count + 4, with 24 columns.
                ExcelHelper.SetCellValues(sheet, 5, 1, count + 4, 24, ds);
            }
            ExcelHelper.MakeTableAtRange(sheet, 5, 1, count + 4, 24, false, true);
            if (olriginalRefStyle != null)
            {
                ((Application)app).ReferenceStyle = (XlReferenceStyle)olriginalRefStyle;
            }
            ExcelHelper.ReleaseExcel(app, xlC);
        }
    }
}
