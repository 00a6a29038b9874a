// Заглушка автоматизации Microsoft Excel (Microsoft.Office.Interop.Excel, COM): книги, листы и ячейки хранятся в файлах .xlsx через ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Платформа файла при открытии книги
    /// </summary>
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    /// <summary>
    /// Стиль ссылок на ячейки
    /// </summary>
    public enum XlReferenceStyle
    {
        xlR1C1 = -4150,
        xlA1 = 1
    }

    /// <summary>
    /// Приложение Excel
    /// </summary>
    public interface _Application
    {
        /// <summary>
        /// Стиль ссылок
        /// </summary>
        XlReferenceStyle ReferenceStyle { get; set; }

        /// <summary>
        /// Открытые книги
        /// </summary>
        Workbooks Workbooks { get; }

        /// <summary>
        /// Показ приложения пользователю
        /// </summary>
        bool Visible { get; set; }

        /// <summary>
        /// Закрывает приложение
        /// </summary>
        void Quit();
    }

    /// <summary>
    /// Приложение Excel
    /// </summary>
    public class Application : _Application
    {
        private bool _visible;

        /// <summary>
        /// Создает приложение
        /// </summary>
        public Application()
        {
            ReferenceStyle = XlReferenceStyle.xlA1;
            Workbooks = new Workbooks();
        }

        /// <summary>
        /// Стиль ссылок
        /// </summary>
        public XlReferenceStyle ReferenceStyle { get; set; }

        /// <summary>
        /// Открытые книги
        /// </summary>
        public Workbooks Workbooks { get; private set; }

        /// <summary>
        /// Показ приложения: каждая открытая книга записывается в свой файл, чтобы пользователь увидел ее
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value)
                {
                    foreach (var book in Workbooks.Items)
                    {
                        book.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Закрывает приложение и все его книги
        /// </summary>
        public void Quit()
        {
            foreach (var book in Workbooks.Items.ToList())
            {
                book.Close();
            }
        }
    }

    /// <summary>
    /// Коллекция открытых книг
    /// </summary>
    public class Workbooks : IEnumerable
    {
        internal readonly List<Workbook> Items = new List<Workbook>();

        /// <summary>
        /// Открывает книгу из файла
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            var book = new Workbook(this, new XLWorkbook(Filename), Path.GetFullPath(Filename));
            Items.Add(book);
            return book;
        }

        /// <summary>
        /// Добавляет новую книгу по шаблону (или пустую)
        /// </summary>
        public Workbook Add(object Template = null)
        {
            var template = Template as string;
            var xl = string.IsNullOrEmpty(template) ? new XLWorkbook() : new XLWorkbook(template);
            if (!xl.Worksheets.Any())
            {
                xl.AddWorksheet("Лист1");
            }
            var book = new Workbook(this, xl, null);
            Items.Add(book);
            return book;
        }

        /// <summary>
        /// Перечисляет книги
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    /// <summary>
    /// Книга Excel
    /// </summary>
    public class Workbook
    {
        private static int _counter;
        private readonly Workbooks _owner;

        internal Workbook(Workbooks owner, XLWorkbook book, string fullName)
        {
            _owner = owner;
            Book = book;
            FullName = fullName;
            Sheets = new SheetCollection(this);
        }

        internal XLWorkbook Book { get; private set; }

        /// <summary>
        /// Полное имя файла книги (для новой книги — после первого сохранения)
        /// </summary>
        public string FullName { get; private set; }

        /// <summary>
        /// Листы книги
        /// </summary>
        public Sheets Sheets { get; private set; }

        /// <summary>
        /// Сохраняет книгу; новая книга сохраняется во временную папку
        /// </summary>
        public void Save()
        {
            if (FullName == null)
            {
                var folder = Path.Combine(Path.GetTempPath(), "IS.DaldeNia.Office");
                Directory.CreateDirectory(folder);
                FullName = Path.Combine(folder, string.Format("Книга{0}_{1:yyyyMMddHHmmssfff}.xlsx", ++_counter, DateTime.Now));
            }
            Book.SaveAs(FullName);
        }

        /// <summary>
        /// Сохраняет книгу под именем (без расширения книги Excel добавляется .xlsx, как делает Excel)
        /// </summary>
        public void SaveAs(object Filename)
        {
            var name = (string)Filename;
            var extension = Path.GetExtension(name).ToLowerInvariant();
            if (extension != ".xlsx" && extension != ".xlsm")
            {
                name += ".xlsx";
            }
            FullName = Path.GetFullPath(name);
            Book.SaveAs(FullName);
        }

        /// <summary>
        /// Закрывает книгу без сохранения
        /// </summary>
        public void Close(object SaveChanges = null)
        {
            _owner.Items.Remove(this);
            Book.Dispose();
        }
    }

    /// <summary>
    /// Листы книги по номеру (с 1) или по имени
    /// </summary>
    public class SheetCollection : Sheets
    {
        private readonly Workbook _book;

        internal SheetCollection(Workbook book)
        {
            _book = book;
        }

        /// <summary>
        /// Лист по номеру (с 1) или имени
        /// </summary>
        public object this[object Index]
        {
            get
            {
                var name = Index as string;
                var sheet = name != null ? _book.Book.Worksheet(name) : _book.Book.Worksheet(Convert.ToInt32(Index));
                return new Worksheet(sheet);
            }
        }

        /// <summary>
        /// Перечисляет листы
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _book.Book.Worksheets.Select(x => new Worksheet(x)).GetEnumerator();
        }
    }

    /// <summary>
    /// Лист книги
    /// </summary>
    public class Worksheet
    {
        internal Worksheet(IXLWorksheet sheet)
        {
            Sheet = sheet;
        }

        internal IXLWorksheet Sheet { get; private set; }

        /// <summary>
        /// Диапазон по адресам углов ("A1", "C5") или по ячейкам
        /// </summary>
        public CellRange get_Range(object Cell1, object Cell2 = null)
        {
            var first = Address(Cell1);
            var last = Cell2 == null ? first : Address(Cell2);
            return new CellRange(Sheet.Range(first, last));
        }

        /// <summary>
        /// Используемый диапазон листа
        /// </summary>
        public CellRange UsedRange
        {
            get
            {
                var used = Sheet.RangeUsed();
                return new CellRange(used ?? Sheet.Range(1, 1, 1, 1));
            }
        }

        private static string Address(object cell)
        {
            var range = cell as CellRange;
            return range != null ? range.XlRange.RangeAddress.FirstAddress.ToStringRelative() : (string)cell;
        }
    }

    /// <summary>
    /// Диапазон ячеек листа
    /// </summary>
    public class CellRange : Range
    {
        internal CellRange(IXLRange range)
        {
            XlRange = range;
        }

        internal IXLRange XlRange { get; private set; }

        /// <summary>
        /// Значение: одной ячейки — объект, нескольких — массив [строка, столбец] с 1
        /// </summary>
        public object Value
        {
            get
            {
                if (Count == 1)
                {
                    return CellValue(XlRange.FirstCell());
                }
                var rows = XlRange.RowCount();
                var columns = XlRange.ColumnCount();
                var values = (object[,])Array.CreateInstance(typeof(object), new[] { rows, columns }, new[] { 1, 1 });
                for (var r = 1; r <= rows; r++)
                {
                    for (var c = 1; c <= columns; c++)
                    {
                        values[r, c] = CellValue(XlRange.Cell(r, c));
                    }
                }
                return values;
            }
            set
            {
                var array = value as object[,];
                if (array == null)
                {
                    foreach (var cell in XlRange.Cells())
                    {
                        SetCellValue(cell, value);
                    }
                    return;
                }
                var rowBase = array.GetLowerBound(0);
                var columnBase = array.GetLowerBound(1);
                var rows = Math.Min(XlRange.RowCount(), array.GetLength(0));
                var columns = Math.Min(XlRange.ColumnCount(), array.GetLength(1));
                for (var r = 0; r < rows; r++)
                {
                    for (var c = 0; c < columns; c++)
                    {
                        SetCellValue(XlRange.Cell(r + 1, c + 1), array[r + rowBase, c + columnBase]);
                    }
                }
            }
        }

        /// <summary>
        /// Значение (индексатор COM-интерфейса)
        /// </summary>
        object Range.this[object RangeValueDataType]
        {
            get { return Value; }
            set { Value = value; }
        }

        /// <summary>
        /// Показываемый текст первой ячейки
        /// </summary>
        public string Text
        {
            get { return XlRange.FirstCell().GetFormattedString(); }
        }

        object Range.Text
        {
            get { return Text; }
        }

        /// <summary>
        /// Количество ячеек
        /// </summary>
        public int Count
        {
            get { return XlRange.RowCount() * XlRange.ColumnCount(); }
        }

        /// <summary>
        /// Номер последней строки диапазона
        /// </summary>
        public int LastRow
        {
            get { return XlRange.RangeAddress.LastAddress.RowNumber; }
        }

        /// <summary>
        /// Объединяет ячейки диапазона
        /// </summary>
        public void Merge(object Across = null)
        {
            XlRange.Merge();
        }

        /// <summary>
        /// Обводит все ячейки диапазона тонкой рамкой
        /// </summary>
        public void DrawBorders()
        {
            XlRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
            XlRange.Style.Border.InsideBorder = XLBorderStyleValues.Thin;
        }

        /// <summary>
        /// Включает перенос текста
        /// </summary>
        public bool WrapText
        {
            get { return XlRange.Style.Alignment.WrapText; }
            set { XlRange.Style.Alignment.WrapText = value; }
        }

        /// <summary>
        /// Перечисляет ячейки как отдельные диапазоны
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return XlRange.Cells().Select(x => new CellRange(x.AsRange())).GetEnumerator();
        }

        private static object CellValue(IXLCell cell)
        {
            return cell.IsEmpty() ? null : cell.Value;
        }

        private static void SetCellValue(IXLCell cell, object value)
        {
            var text = value as string;
            if (text != null && text.StartsWith("="))
            {
                cell.FormulaA1 = text.Substring(1);
            }
            else if (text != null)
            {
                // Как при вводе в Excel: текст, который читается как число, становится числом.
                double number;
                if (double.TryParse(text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out number))
                {
                    cell.SetValue(number);
                }
                else
                {
                    cell.SetValue(text);
                }
            }
            else if (value == null)
            {
                cell.Clear(XLClearOptions.Contents);
            }
            else
            {
                cell.Value = value;
            }
        }
    }
}
