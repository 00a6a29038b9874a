/*
 * Checks the owner search that runs from an Excel query file. Each test builds an .xlsx workbook
 * with ClosedXML in a temp folder and reads it back with PersonExcelProvider. The owner test also
 * stores people in the in-memory database, loads them as PersonView rows through PersonViewDAO and
 * matches the two lists with PersonFinder. It then checks which query numbers were matched, which
 * were not, and which sheet rows the progress event reported.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.Helpers.SuperExcel;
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

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with an empty database
        /// and an existing temp folder.
        /// </summary>
        public UniversalQueryTests()
        {
            InMemoryDatabase.Clear();
            Directory.CreateDirectory(_folder);
        }

        /// <summary>
        /// Writes one row per array from sheet row 2 down, since row 1 holds the header cell;
        /// element c goes to column c + 1. Each call writes to the same file name and replaces the
        /// earlier file.
        /// </summary>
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
                unitOfWork.Add(new JuridicalPerson { Number = 7, Version = 1, Name = "ООО РОМАШКА", Inn = "7701000001", Kpp = "770101001", Ogrn = "1027700000001" });
                unitOfWork.Add(new PhysicalPerson { Number = 8, Version = 1, Name = "ИВАНОВ ИВАН", IdentityDocumentType = new IdentityDocumentType { Code = 21 }, IdentityDocumentNumber = "45 01 123456" });
                // Two versions of person 8. The expected match carries the version 2 name, so the
                // finder returns the later version.
                unitOfWork.Add(new PhysicalPerson { Number = 8, Version = 2, Name = "ИВАНОВ ИВАН ИВАНОВИЧ", IdentityDocumentType = new IdentityDocumentType { Code = 21 }, IdentityDocumentNumber = "45 01 123456" });
                unitOfWork.SaveChanges();
            }
            var file = MakeQuery(
                new[] { "1", "Ромашка", "7701000001", "", "", "", "", "" },
                new[] { "2", "Иванов", "", "", "", "4501 123456", "", "01.02.1980" },
                new[] { "3", "Петров", "", "", "", "", "", "31.12.1970" });
            var rows = new List<int>();
            var provider = new PersonExcelProvider(file);
            // The handler must be attached before GetAll, or no progress is recorded.
            provider.rowReadedEvent += (current, count) => rows.Add(current);

            var fromExcel = provider.GetAll(TypeUniversalQuery.UniversalQueryByOwner);
            List<PersonView> persons;
            using (var unitOfWork = new UnitOfWork())
            {
                persons = new PersonViewDAO(unitOfWork).GetAllLight();
            }
            var finder = new PersonFinder(persons, fromExcel, true, false, null, false, inspectorate);

            // One event fires per data row, carrying its sheet row: three rows give 2, 3, 4.
            Assert.Equal(new[] { 2, 3, 4 }, rows);
            Assert.Equal(new[] { "1:ООО РОМАШКА", "2:ИВАНОВ ИВАН ИВАНОВИЧ" }, finder.GetFindlyPersons().Select(x => x.QeryNumber + ":" + x.Name).OrderBy(x => x));
            Assert.Equal(new[] { "3" }, finder.GetNotFindlyPersons().Select(x => x.QeryNumber));

            // The INN belongs to nobody, yet the company is still expected, so matching does not
            // rest on the INN alone.
            var innOfNobody = new List<PersonFromExcel> { new PersonFromExcel { QeryNumber = "4", Name = "Ромашка", Inn = "7701999999", Kpp = "770101001" } };
            Assert.Equal(new[] { "4:ООО РОМАШКА" }, new PersonFinder(persons, innOfNobody, true, false, null, false, inspectorate).GetFindlyPersons().Select(x => x.QeryNumber + ":" + x.Name));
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
                // The birth date is stored as a real date value, not as text.
                sheet.Cell(2, 10).Value = new System.DateTime(1980, 2, 1);
                sheet.Cell(2, 13).SetValue("должник");
                book.SaveAs(path);
            }

            var person = new PersonExcelProvider(path).GetAll(TypeUniversalQuery.UniversalQueryByOwnerFromCYNODOR).Single();

            Assert.Equal("5", person.QeryNumber);
            Assert.Equal("Иванов Иван", person.Name);
            Assert.Equal(new System.DateTime(1980, 2, 1), person.BirthDate);
        }
    }
}
