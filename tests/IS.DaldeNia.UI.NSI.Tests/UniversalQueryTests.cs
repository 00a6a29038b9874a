using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.Helpers.SuperExcel;
using WordDocument = Microsoft.Office.Interop.Word.Document;
using IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson;
using IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson.Infrastructure;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Универсальные запросы: чтение файла запроса, поиск владельцев, запись ответа по шаблону
    /// </summary>
    [Collection("Database")]
    public class UniversalQueryTests
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "UniversalQueryTests");

        public UniversalQueryTests()
        {
            InMemoryDatabase.Clear();
            Directory.CreateDirectory(_folder);
        }

        private string MakeQuery(params string[][] rows)
        {
            var path = Path.Combine(_folder, "Запрос.xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.AddWorksheet("Запрос");
                sheet.Cell(1, 1).Value = "№";
                for (var r = 0; r < rows.Length; r++)
                {
                    for (var c = 0; c < rows[r].Length; c++)
                    {
                        sheet.Cell(r + 2, c + 1).SetValue(rows[r][c]);
                    }
                }
                book.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void OwnerQueryFindsOwnersByInnAndPassportAndReportsProgress()
        {
            var inspectorate = new Inspectorate { Code = 1, Name = "Инспекция" };
            using (var unitOfWork = new UnitOfWork(false))
            {
                unitOfWork.Add(inspectorate);
                unitOfWork.Add(new JuridicalPerson { Number = 7, Version = 1, Name = "ООО РОМАШКА", Inn = "7701000001", Ogrn = "1027700000001" });
                unitOfWork.Add(new PhysicalPerson { Number = 8, Version = 1, Name = "ИВАНОВ ИВАН", IdentityDocumentType = new IdentityDocumentType { Code = 21 }, IdentityDocumentNumber = "45 01 123456" });
                unitOfWork.SaveChanges();
            }
            var file = MakeQuery(
                new[] { "1", "Ромашка", "7701000001", "", "", "", "", "" },
                new[] { "2", "Иванов", "", "", "", "4501 123456", "", "01.02.1980" },
                new[] { "3", "Петров", "", "", "", "", "", "31.12.1970" });
            var rows = new List<int>();
            var provider = new PersonExcelProvider(file);
            provider.rowReadedEvent += (current, count) => rows.Add(current);

            var fromExcel = provider.GetAll(TypeUniversalQuery.UniversalQueryByOwner);
            List<PersonView> persons;
            using (var unitOfWork = new UnitOfWork())
            {
                persons = new PersonViewDAO(unitOfWork).GetAllLight();
            }
            var finder = new PersonFinder(persons, fromExcel, true, false, null, false, inspectorate);

            Assert.Equal(new[] { 2, 3, 4 }, rows);
            Assert.Equal(new[] { "1:ООО РОМАШКА", "2:ИВАНОВ ИВАН" }, finder.GetFindlyPersons().Select(x => x.QeryNumber + ":" + x.Name).OrderBy(x => x));
            Assert.Equal(new[] { "3" }, finder.GetNotFindlyPersons().Select(x => x.QeryNumber));
        }

        [Fact]
        public void BailiffQueryReadsNumberNameAndBirthDateCells()
        {
            var path = Path.Combine(_folder, "Запрос ФССП.xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.AddWorksheet("Запрос");
                sheet.Cell(2, 1).SetValue("5");
                sheet.Cell(2, 7).SetValue("Иванов Иван");
                sheet.Cell(2, 10).Value = new System.DateTime(1980, 2, 1);
                sheet.Cell(2, 13).SetValue("должник");
                book.SaveAs(path);
            }

            var person = new PersonExcelProvider(path).GetAll(TypeUniversalQuery.UniversalQueryByOwnerFromCYNODOR).Single();

            Assert.Equal("5", person.QeryNumber);
            Assert.Equal("Иванов Иван", person.Name);
            Assert.Equal(new System.DateTime(1980, 2, 1), person.BirthDate);
        }

        [Fact]
        public void ReportFilledFromTemplateIsSavedAndReadBack()
        {
            object app = ExcelHelper.OpenWorkbook();
            var book = ExcelHelper.GetXlc(PrintTypeConsts.PrintAllCarByPerson, ref app, true);
            var sheet = ExcelHelper.GetSheet(book, 1);
            ExcelHelper.SetCell(sheet, 1, 1, "СВЕДЕНИЯ о наличии самоходных машин");
            var values = new object[2, 20];
            values[0, 1] = "1234 АВ 50";
            values[1, 19] = "*";
            ExcelHelper.SetCellValues(sheet, 6, 1, 7, 20, values);
            ExcelHelper.MergeCells(sheet, 1, 9, 19, 9, true);
            ExcelHelper.MakeTableAtRange(sheet, 6, 1, 7, 20, false, true);
            ExcelHelper.ReleaseExcelWithSpecifiedNameAndPath(ref app, book, "ООО Ромашка", _folder, true);

            using (var reader = new ExcelReader())
            {
                reader.OpenBook(Path.Combine(_folder, "ООО Ромашка.xlsx"));
                reader.LoadRange("A1", "T" + reader.CountRow);
                Assert.Equal("СВЕДЕНИЯ о наличии самоходных машин", reader.GetValueFromRange("A", 1));
                Assert.Equal("ОСАГО", reader.GetValueFromRange("T", 5));
                Assert.Equal("1234 АВ 50", reader.GetValueFromRange("B", 6));
                Assert.Equal("*", reader.GetValueFromRange("T", 7));
            }
            Assert.Null(app);
        }

        [Fact]
        public void ReceiptTemplateGetsTextAndQrCodeInItsBookmarks()
        {
            var word = WordHelper.OpenWorkbook();
            var doc = WordHelper.GetDoc(PrintTypeConsts.PrintReceiptPP, ref word);
            WordHelper.SetTemplate(doc, word, "PAYER", "ООО РОМАШКА");
            WordHelper.SetTemplate(doc, word, "НЕТ_ТАКОЙ", "x");
            WordHelper.SetTemplateQRCode(doc, word, "QRCode", new Bitmap(40, 40), 30, 30);
            WordHelper.ReleaseWord(word);

            using (var saved = WordprocessingDocument.Open(((WordDocument)doc).FullName, false))
            {
                var body = saved.MainDocumentPart.Document.Body;
                Assert.Contains("PAYER: ООО РОМАШКА", body.Elements<Paragraph>().Select(x => x.InnerText));
                Assert.Single(saved.MainDocumentPart.ImageParts);
            }
        }
    }
}
