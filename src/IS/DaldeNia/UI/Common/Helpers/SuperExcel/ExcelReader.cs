using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace IS.DaldeNia.UI.Common.Helpers.SuperExcel
{
    /// <summary>
    /// Чтение первого листа книги Excel по диапазону
    /// </summary>
    public class ExcelReader : IDisposable
    {
        private Excel.Application _application;
        private Excel.Worksheet _sheet;
        private object[,] _values;
        private int _firstRow;
        private int _firstColumn;

        /// <summary>
        /// Количество заполненных строк первого листа (null, пока книга не открыта)
        /// </summary>
        public int? CountRow { get; private set; }

        /// <summary>
        /// Открывает книгу и ее первый лист
        /// </summary>
        public void OpenBook(string path)
        {
            _application = new Excel.Application();
            var book = _application.Workbooks.Open(path);
            _sheet = (Excel.Worksheet)book.Sheets[1];
            CountRow = _sheet.UsedRange.LastRow;
        }

        /// <summary>
        /// Загружает значения диапазона от ячейки from до ячейки to
        /// </summary>
        public void LoadRange(string from, string to)
        {
            var range = _sheet.get_Range(from, to);
            var values = range.Value as object[,];
            if (values == null)
            {
                values = (object[,])Array.CreateInstance(typeof(object), new[] { 1, 1 }, new[] { 1, 1 });
                values[1, 1] = range.Value;
            }
            _values = values;
            ExcelHelper.CellNameToValues(from, out _firstRow, out _firstColumn);
        }

        /// <summary>
        /// Текст ячейки загруженного диапазона по букве столбца и номеру строки; пустая строка, если ячейка пуста
        /// </summary>
        public string GetValueFromRange(string column, int row)
        {
            int ignored;
            int columnNumber;
            ExcelHelper.CellNameToValues(column + "1", out ignored, out columnNumber);
            var r = row - _firstRow + 1;
            var c = columnNumber - _firstColumn + 1;
            if (r < 1 || c < 1 || r > _values.GetLength(0) || c > _values.GetLength(1))
            {
                return string.Empty;
            }
            var value = _values[r, c];
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("dd.MM.yyyy");
            }
            return value == null ? string.Empty : Convert.ToString(value);
        }

        /// <summary>
        /// Закрывает книгу и Excel
        /// </summary>
        public void Dispose()
        {
            if (_application != null)
            {
                _application.Quit();
                _application = null;
            }
        }
    }
}
