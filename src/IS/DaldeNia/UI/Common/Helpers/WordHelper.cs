using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Word = Microsoft.Office.Interop.Word;

namespace IS.DaldeNia.UI.Common.Helpers
{
    /// <summary>
    /// Помощник печати документов Word по шаблонам с закладками
    /// </summary>
    public static class WordHelper
    {
        /// <summary>
        /// Запускает приложение Word
        /// </summary>
        public static object OpenWorkbook()
        {
            return new Word.Application();
        }

        /// <summary>
        /// Создает документ по шаблону из папки шаблонов; null, если шаблона нет
        /// </summary>
        public static object GetDoc(string template, ref object app)
        {
            var path = Path.Combine(ExcelHelper.TemplatesFolder, template.Replace('\\', Path.DirectorySeparatorChar));
            if (!File.Exists(path))
            {
                return null;
            }
            if (app == null)
            {
                app = OpenWorkbook();
            }
            return ((Word.Application)app).Documents.Add(path);
        }

        /// <summary>
        /// Пишет текст в закладку; закладки нет — ничего не делает
        /// </summary>
        public static void SetTemplate(object doc, object app, string bookmark, string value)
        {
            var bookmarks = ((Word._Document)doc).Bookmarks;
            if (bookmarks.Exists(bookmark))
            {
                bookmarks[bookmark].Range.Text = value;
            }
        }

        /// <summary>
        /// Пишет текст в закладку; текст длиннее maxLength символов печатается мельче, чтобы уместиться в поле
        /// </summary>
        public static void SetTemplateExcel2003Compatibility(object doc, object app, string bookmark, string value, int maxLength = 0, bool wideTable = false)
        {
            SetFitted(doc, bookmark, value, maxLength);
        }

        /// <summary>
        /// Пишет текст в закладку, ужимая шрифт, если текст не помещается в заданное число строк
        /// </summary>
        public static void SetTemplateAuto(object doc, object app, string bookmark, string value, int lines, bool formatBigSplit = false, bool wideTable = false)
        {
            SetFitted(doc, bookmark, value, lines * (wideTable ? 90 : 60));
        }

        /// <summary>
        /// Вставляет в закладку рисунок QR-кода (размер в пунктах; по умолчанию — размер рисунка)
        /// </summary>
        public static void SetTemplateQRCode(object doc, object app, string bookmark, Bitmap image, int height = 0, int width = 0)
        {
            var bookmarks = ((Word._Document)doc).Bookmarks;
            if (!bookmarks.Exists(bookmark))
            {
                return;
            }
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                bookmarks[bookmark].Range.InsertPicture(stream.ToArray(), width > 0 ? width : image.Width, height > 0 ? height : image.Height);
            }
        }

        /// <summary>
        /// Добавляет строку в конец таблицы с номером table (с 1)
        /// </summary>
        public static void AddRowTable(object doc, int table)
        {
            ((Word._Document)doc).Tables[table].AddRow();
        }

        /// <summary>
        /// Пишет текст в ячейку таблицы с номером table (строки и столбцы с 1)
        /// </summary>
        public static void SetCell(object doc, int table, int row, int column, string value)
        {
            ((Word._Document)doc).Tables[table].Cell(row, column).Text = value;
        }

        /// <summary>
        /// Печатает пустой бланк: открывает шаблон, дает обработчику заполнить его и показывает документ
        /// </summary>
        public static void PrintEmptyTemplate(string template, Action<object, object> fill)
        {
            var app = OpenWorkbook();
            var doc = GetDoc(template, ref app);
            if (doc == null)
            {
                return;
            }
            fill(doc, app);
            ReleaseWord(app, doc);
        }

        /// <summary>
        /// Показывает готовый документ пользователю и отпускает Word
        /// </summary>
        public static void ReleaseWord(object app, object doc = null)
        {
            if (app == null)
            {
                return;
            }
            ((Word.Application)app).Visible = true;
        }

        private static void SetFitted(object doc, string bookmark, string value, int maxLength)
        {
            var bookmarks = ((Word._Document)doc).Bookmarks;
            if (!bookmarks.Exists(bookmark))
            {
                return;
            }
            var range = bookmarks[bookmark].Range;
            if (maxLength > 0 && value != null && value.Length > maxLength)
            {
                range.Font.Size = Math.Max(6, 12f * maxLength / value.Length);
            }
            range.Text = value;
        }
    }
}
