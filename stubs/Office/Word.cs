// Заглушка автоматизации Microsoft Word (Microsoft.Office.Interop.Word, COM): документы по шаблонам .docx, закладки, таблицы и рисунки через DocumentFormat.OpenXml.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Приложение Word
    /// </summary>
    public interface _Application
    {
        /// <summary>
        /// Текущее выделение
        /// </summary>
        Selection Selection { get; }

        /// <summary>
        /// Открытые документы
        /// </summary>
        Documents Documents { get; }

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
    /// Приложение Word
    /// </summary>
    public class Application : _Application
    {
        private bool _visible;

        /// <summary>
        /// Создает приложение
        /// </summary>
        public Application()
        {
            Documents = new Documents(this);
            Selection = new Selection();
        }

        /// <summary>
        /// Текущее выделение
        /// </summary>
        public Selection Selection { get; private set; }

        /// <summary>
        /// Открытые документы
        /// </summary>
        public Documents Documents { get; private set; }

        /// <summary>
        /// Показ приложения: каждый открытый документ записывается в свой файл, чтобы пользователь увидел его
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value)
                {
                    foreach (var document in Documents.Items)
                    {
                        document.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Закрывает приложение и его документы
        /// </summary>
        public void Quit()
        {
            foreach (var document in Documents.Items.ToList())
            {
                document.Close();
            }
        }
    }

    /// <summary>
    /// Выделение в документе
    /// </summary>
    public class Selection
    {
        internal Range Range { get; set; }

        /// <summary>
        /// Печатает текст вместо выделения
        /// </summary>
        public void TypeText(string Text)
        {
            Range.Text = Text;
        }
    }

    /// <summary>
    /// Открытые документы
    /// </summary>
    public class Documents : IEnumerable
    {
        private readonly Application _application;
        internal readonly List<Document> Items = new List<Document>();

        internal Documents(Application application)
        {
            _application = application;
        }

        /// <summary>
        /// Создает документ по шаблону .docx/.dotx
        /// </summary>
        public Document Add(object Template = null)
        {
            var stream = new MemoryStream();
            var template = Template as string;
            if (string.IsNullOrEmpty(template))
            {
                using (var empty = WordprocessingDocument.Create(stream, WordprocessingDocumentType.Document))
                {
                    empty.AddMainDocumentPart().Document = new W.Document(new W.Body());
                }
            }
            else
            {
                var bytes = File.ReadAllBytes(template);
                stream.Write(bytes, 0, bytes.Length);
            }
            var package = WordprocessingDocument.Open(stream, true);
            package.ChangeDocumentType(WordprocessingDocumentType.Document);
            var document = new Document(this, _application, package);
            Items.Add(document);
            return document;
        }

        /// <summary>
        /// Перечисляет документы
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    /// <summary>
    /// Документ Word
    /// </summary>
    public interface _Document
    {
        /// <summary>
        /// Закладки документа
        /// </summary>
        Bookmarks Bookmarks { get; }

        /// <summary>
        /// Таблицы документа
        /// </summary>
        Tables Tables { get; }

        /// <summary>
        /// Сохраняет документ под именем
        /// </summary>
        void SaveAs(object FileName);

        /// <summary>
        /// Закрывает документ
        /// </summary>
        void Close(object SaveChanges = null);
    }

    /// <summary>
    /// Документ Word
    /// </summary>
    public class Document : _Document
    {
        private static int _counter;
        private readonly Documents _owner;

        internal Document(Documents owner, Application application, WordprocessingDocument package)
        {
            _owner = owner;
            Application = application;
            Package = package;
        }

        internal Application Application { get; private set; }

        internal WordprocessingDocument Package { get; private set; }

        internal W.Body Body
        {
            get { return Package.MainDocumentPart.Document.Body; }
        }

        /// <summary>
        /// Полное имя файла документа (после сохранения)
        /// </summary>
        public string FullName { get; private set; }

        /// <summary>
        /// Закладки документа
        /// </summary>
        public Bookmarks Bookmarks
        {
            get { return new Bookmarks(this); }
        }

        /// <summary>
        /// Таблицы документа
        /// </summary>
        public Tables Tables
        {
            get { return new Tables(this); }
        }

        /// <summary>
        /// Сохраняет документ; новый документ сохраняется во временную папку
        /// </summary>
        public void Save()
        {
            if (FullName == null)
            {
                var folder = Path.Combine(Path.GetTempPath(), "IS.DaldeNia.Office");
                Directory.CreateDirectory(folder);
                FullName = Path.Combine(folder, string.Format("Документ{0}_{1:yyyyMMddHHmmssfff}.docx", ++_counter, DateTime.Now));
            }
            SaveAs(FullName);
        }

        /// <summary>
        /// Сохраняет документ под именем (без расширения добавляется .docx)
        /// </summary>
        public void SaveAs(object FileName)
        {
            var name = (string)FileName;
            if (string.IsNullOrEmpty(Path.GetExtension(name)))
            {
                name += ".docx";
            }
            FullName = Path.GetFullPath(name);
            Package.MainDocumentPart.Document.Save();
            using (var copy = (WordprocessingDocument)Package.Clone(FullName))
            {
            }
        }

        /// <summary>
        /// Закрывает документ без сохранения
        /// </summary>
        public void Close(object SaveChanges = null)
        {
            _owner.Items.Remove(this);
            Package.Dispose();
        }
    }

    /// <summary>
    /// Закладки документа
    /// </summary>
    public class Bookmarks : IEnumerable
    {
        private readonly Document _document;

        internal Bookmarks(Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Есть ли закладка с именем
        /// </summary>
        public bool Exists(string Name)
        {
            return _document.Body.Descendants<W.BookmarkStart>().Any(x => x.Name == Name);
        }

        /// <summary>
        /// Закладка по имени
        /// </summary>
        public Bookmark this[object Index]
        {
            get { return new Bookmark(_document, _document.Body.Descendants<W.BookmarkStart>().First(x => x.Name == (string)Index)); }
        }

        /// <summary>
        /// Перечисляет закладки
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _document.Body.Descendants<W.BookmarkStart>().Select(x => new Bookmark(_document, x)).ToList().GetEnumerator();
        }
    }

    /// <summary>
    /// Закладка документа
    /// </summary>
    public class Bookmark
    {
        private readonly Document _document;
        private readonly W.BookmarkStart _start;

        internal Bookmark(Document document, W.BookmarkStart start)
        {
            _document = document;
            _start = start;
        }

        /// <summary>
        /// Имя закладки
        /// </summary>
        public string Name
        {
            get { return _start.Name; }
        }

        /// <summary>
        /// Содержимое закладки
        /// </summary>
        public Range Range
        {
            get { return new Range(_document, _start); }
        }

        /// <summary>
        /// Выделяет закладку
        /// </summary>
        public void Select()
        {
            _document.Application.Selection.Range = Range;
        }
    }

    /// <summary>
    /// Таблицы документа (с 1)
    /// </summary>
    public class Tables : IEnumerable
    {
        private readonly Document _document;

        internal Tables(Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Количество таблиц
        /// </summary>
        public int Count
        {
            get { return _document.Body.Descendants<W.Table>().Count(); }
        }

        /// <summary>
        /// Таблица по номеру (с 1)
        /// </summary>
        public Table this[int Index]
        {
            get { return new Table(_document, _document.Body.Descendants<W.Table>().ElementAt(Index - 1)); }
        }

        /// <summary>
        /// Перечисляет таблицы
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _document.Body.Descendants<W.Table>().Select(x => new Table(_document, x)).ToList().GetEnumerator();
        }
    }

    /// <summary>
    /// Таблица документа
    /// </summary>
    public class Table
    {
        private readonly Document _document;
        private readonly W.Table _table;

        internal Table(Document document, W.Table table)
        {
            _document = document;
            _table = table;
        }

        /// <summary>
        /// Добавляет в конец строку по образцу последней, с пустыми ячейками
        /// </summary>
        public void AddRow()
        {
            var last = _table.Elements<W.TableRow>().Last();
            var row = (W.TableRow)last.CloneNode(true);
            foreach (var text in row.Descendants<W.Text>())
            {
                text.Text = string.Empty;
            }
            _table.AppendChild(row);
        }

        /// <summary>
        /// Ячейка по строке и столбцу (с 1)
        /// </summary>
        public Range Cell(int Row, int Column)
        {
            var cell = _table.Elements<W.TableRow>().ElementAt(Row - 1).Elements<W.TableCell>().ElementAt(Column - 1);
            return new Range(_document, cell);
        }
    }

    /// <summary>
    /// Абзац документа
    /// </summary>
    public class Paragraph
    {
    }

    /// <summary>
    /// Шрифт текста диапазона
    /// </summary>
    public class Font
    {
        /// <summary>
        /// Размер шрифта в пунктах (0 — как в шаблоне)
        /// </summary>
        public float Size { get; set; }
    }

    /// <summary>
    /// Диапазон документа: содержимое закладки или ячейки таблицы
    /// </summary>
    public class Range
    {
        private readonly Document _document;
        private readonly W.BookmarkStart _bookmark;
        private readonly W.TableCell _cell;

        internal Range(Document document, W.BookmarkStart bookmark)
        {
            _document = document;
            _bookmark = bookmark;
            Font = new Font();
        }

        internal Range(Document document, W.TableCell cell)
        {
            _document = document;
            _cell = cell;
            Font = new Font();
        }

        /// <summary>
        /// Шрифт, которым пишется текст
        /// </summary>
        public Font Font { get; set; }

        /// <summary>
        /// Текст диапазона; запись заменяет содержимое
        /// </summary>
        public string Text
        {
            get
            {
                return _cell != null ? _cell.InnerText : string.Concat(Content().Select(x => x.InnerText));
            }
            set
            {
                Replace(new W.Run(RunProperties(), new W.Text(value ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve }));
            }
        }

        /// <summary>
        /// Вставляет рисунок PNG вместо содержимого, размер в пунктах
        /// </summary>
        public void InsertPicture(byte[] png, float width, float height)
        {
            var main = _document.Package.MainDocumentPart;
            var part = main.AddImagePart(ImagePartType.Png);
            using (var stream = new MemoryStream(png))
            {
                part.FeedData(stream);
            }
            var id = main.GetIdOfPart(part);
            long cx = (long)(width * 12700);
            long cy = (long)(height * 12700);
            var drawing = new W.Drawing(
                new DW.Inline(
                    new DW.Extent { Cx = cx, Cy = cy },
                    new DW.DocProperties { Id = 1U, Name = "QRCode" },
                    new A.Graphic(new A.GraphicData(
                        new PIC.Picture(
                            new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties { Id = 0U, Name = "QRCode.png" }, new PIC.NonVisualPictureDrawingProperties()),
                            new PIC.BlipFill(new A.Blip { Embed = id }, new A.Stretch(new A.FillRectangle())),
                            new PIC.ShapeProperties(new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                                new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                    { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
            Replace(new W.Run(drawing));
        }

        private W.RunProperties RunProperties()
        {
            var properties = new W.RunProperties();
            if (Font.Size > 0)
            {
                properties.Append(new W.FontSize { Val = ((int)(Font.Size * 2)).ToString() });
            }
            return properties;
        }

        private List<OpenXmlElement> Content()
        {
            var content = new List<OpenXmlElement>();
            for (var next = _bookmark.NextSibling(); next != null; next = next.NextSibling())
            {
                var end = next as W.BookmarkEnd;
                if (end != null && end.Id == _bookmark.Id)
                {
                    break;
                }
                if (next is W.Run)
                {
                    content.Add(next);
                }
            }
            return content;
        }

        private void Replace(W.Run run)
        {
            if (_cell != null)
            {
                var paragraph = _cell.Elements<W.Paragraph>().FirstOrDefault() ?? _cell.AppendChild(new W.Paragraph());
                foreach (var old in paragraph.Elements<W.Run>().ToList())
                {
                    old.Remove();
                }
                paragraph.AppendChild(run);
                return;
            }
            foreach (var old in Content())
            {
                old.Remove();
            }
            _bookmark.InsertAfterSelf(run);
        }
    }
}
