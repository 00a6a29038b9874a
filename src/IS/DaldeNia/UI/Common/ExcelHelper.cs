using System;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Помощник печати отчетов в Excel по шаблонам
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// Печать идет через службу (Open Office), а не через Excel
        /// </summary>
        public static bool IsService { get; set; }

        /// <summary>
        /// Папка шаблонов отчетов
        /// </summary>
        public static string TemplatesFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates"); }
        }

        /// <summary>
        /// Запускает приложение Excel
        /// </summary>
        public static object OpenWorkbook()
        {
            return new Excel.Application();
        }

        /// <summary>
        /// Создает книгу по шаблону из папки шаблонов; null, если шаблона нет
        /// </summary>
        public static object GetXlc(string template, ref object app, bool isTemplate)
        {
            var path = Path.Combine(TemplatesFolder, template.Replace('\\', Path.DirectorySeparatorChar));
            if (!File.Exists(path))
            {
                return null;
            }
            if (app == null)
            {
                app = OpenWorkbook();
            }
            return ((Excel.Application)app).Workbooks.Add(path);
        }

        /// <summary>
        /// Создает книгу сводного отчета по шаблону, путь к которому задан полностью; null, если шаблона нет
        /// </summary>
        public static object GetXlcForConsolidatedReports(string path, object app)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            return ((Excel.Application)app).Workbooks.Add(path);
        }

        /// <summary>
        /// Лист книги по номеру (с 1)
        /// </summary>
        public static object GetSheet(object workbook, int index)
        {
            return ((Excel.Workbook)workbook).Sheets[index];
        }

        /// <summary>
        /// Записывает текст в ячейку
        /// </summary>
        public static void SetCell(object sheet, int row, int column, string value)
        {
            ((Excel.Worksheet)sheet).get_Range(CellName(row, column)).Value = value;
        }

        /// <summary>
        /// Записывает текст в ячейку по ее имени ("B4")
        /// </summary>
        public static void SetCellByName(object sheet, string cellName, string value)
        {
            ((Excel.Worksheet)sheet).get_Range(cellName).Value = value;
        }

        /// <summary>
        /// Записывает таблицу значений в диапазон от (row1, column1) до (row2, column2)
        /// </summary>
        public static void SetCellValues(object sheet, int row1, int column1, int row2, int column2, object[,] values)
        {
            ((Excel.Worksheet)sheet).get_Range(CellName(row1, column1), CellName(row2, column2)).Value = values;
        }

        /// <summary>
        /// Записывает таблицу значений, начиная с ячейки (row, column)
        /// </summary>
        public static void SetCellValues(object sheet, int row, int column, object[,] values)
        {
            SetCellValues(sheet, row, column, row + values.GetLength(0) - 1, column + values.GetLength(1) - 1, values);
        }

        /// <summary>
        /// Записывает в столбец column + count строки row сумму столбцов column..column + count - 1
        /// </summary>
        public static void SetSummCell(object sheet, int column, int count, int row)
        {
            ((Excel.Worksheet)sheet).get_Range(CellName(row, column + count)).Value =
                string.Format("=SUM({0}:{1})", CellName(row, column), CellName(row, column + count - 1));
        }

        /// <summary>
        /// Объединяет ячейки от (column1, row1) до (column2, row2)
        /// </summary>
        public static void MergeCells(object sheet, int column1, int row1, int column2, int row2, bool wrapText)
        {
            var range = ((Excel.Worksheet)sheet).get_Range(CellName(row1, column1), CellName(row2, column2));
            range.Merge();
            range.WrapText = wrapText;
        }

        /// <summary>
        /// Оформляет диапазон таблицей: рамки у всех ячеек, при необходимости перенос текста
        /// </summary>
        public static void MakeTableAtRange(object sheet, int row1, int column1, int row2, int column2, bool isBold, bool wrapText)
        {
            if (row2 < row1)
            {
                return;
            }
            var range = ((Excel.Worksheet)sheet).get_Range(CellName(row1, column1), CellName(row2, column2));
            range.DrawBorders();
            range.WrapText = wrapText;
        }

        /// <summary>
        /// Разбирает имя ячейки ("AB12") на строку и столбец
        /// </summary>
        public static void CellNameToValues(string cellName, out int row, out int column)
        {
            column = 0;
            var i = 0;
            var name = cellName.Trim().ToUpperInvariant();
            while (i < name.Length && char.IsLetter(name[i]))
            {
                column = column * 26 + (name[i] - 'A' + 1);
                i++;
            }
            row = int.Parse(name.Substring(i));
        }

        /// <summary>
        /// Показывает готовую книгу пользователю и отпускает Excel
        /// </summary>
        public static void ReleaseExcel(object app, object workbook, string extension = null, string fileName = null)
        {
            if (app == null)
            {
                return;
            }
            ((Excel.Application)app).Visible = true;
        }

        /// <summary>
        /// Сохраняет книгу в папку под заданным именем и закрывает Excel
        /// </summary>
        public static void ReleaseExcelWithSpecifiedNameAndPath(ref object app, object workbook, string fileName, string folder, bool quit)
        {
            Directory.CreateDirectory(folder);
            ((Excel.Workbook)workbook).SaveAs(Path.Combine(folder, fileName));
            ((Excel.Workbook)workbook).Close(false);
            if (quit)
            {
                ((Excel.Application)app).Quit();
                app = null;
            }
        }

        private static string CellName(int row, int column)
        {
            var letters = string.Empty;
            while (column > 0)
            {
                var rest = (column - 1) % 26;
                letters = (char)('A' + rest) + letters;
                column = (column - 1) / 26;
            }
            return letters + row;
        }
    }
}
