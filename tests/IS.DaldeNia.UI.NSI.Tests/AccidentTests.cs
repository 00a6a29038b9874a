/*
 * Tests the accident register, car lookups, USMT exclusion messages and the printed statements.
 * The constructor resets the in-memory database, sets the Current region, inspectorate and
 * inspector that the view models use for defaults, and seeds two accident types and two accidents.
 * The print tests run the printing code and then open the newest .xlsx or .docx in a temp folder
 * to check cells, paragraphs and table rows. Card tests open forms, inspect them in a Shown
 * handler and close them there, and only then assert.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Control = System.Windows.Forms.Control;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.Print;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.WinForms.USMT;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Реестр происшествий, сведения для реестра УСМТ и печать заявления на техосмотр
    /// </summary>
    [Collection("Database")]
    public class AccidentTests
    {
        /// <summary>
        /// Printed documents are looked up here, and the newest file by LastWriteTime is taken as
        /// the one just written.
        /// </summary>
        private static readonly string OfficeFolder = Path.Combine(Path.GetTempPath(), "IS.DaldeNia.Office");

        /// <summary>
        /// Both accident types get ids 1 and 2 in the order they are added. The tests rely on that:
        /// type 1 is "ДТП" and accident 41 has type 2.
        /// </summary>
        public AccidentTests()
        {
            InMemoryDatabase.Clear();
            // Region code 7 is later expected as "07" on the exclusion card, and the inspector's
            // full name as its operator.
            Current.Region = new Region { Id = 1, Code = 7 };
            Current.Inspectorate = new Inspectorate { Id = 2, Code = 1, Name = "Инспекция района", ShortPrintName = "района" };
            Current.Inspector = new Inspector { Id = 3, FullName = "Петров Пётр Петрович", Inspectorate_Id = 2 };
            using (var unitOfWork = new UnitOfWork(false))
            {
                unitOfWork.Add(new AccidentType { Name = "ДТП" });
                unitOfWork.Add(new AccidentType { Name = "Несчастный случай" });
                // Accident 41 belongs to the current inspectorate 2, and accident 7 belongs to
                // inspectorate 9. The new-accident test only counts numbers within the own
                // inspectorate.
                unitOfWork.Add(new Accident { Number = 41, Inspectorate_Id = 2, AccidentType_Id = 2, Date = new DateTime(2026, 3, 1), ViolatorName = "Сидоров", Drunk = true });
                unitOfWork.Add(new Accident { Number = 7, Inspectorate_Id = 9, AccidentType_Id = 1, Date = new DateTime(2026, 4, 1) });
                unitOfWork.SaveChanges();
            }
        }

        [Fact]
        public void NewAccidentGetsNextNumberOwnInspectorateAndFirstType()
        {
            // The expected 42 is the highest number in inspectorate 2 (41) plus one. Accident 7 of
            // inspectorate 9 is ignored. The default type is the first one stored, "ДТП".
            var viewModel = new AccidentEditViewModel(ExecuteType.Create, null, null);

            Assert.Equal(42, viewModel.Model.Number);
            Assert.Equal(2, viewModel.Model.Inspectorate_Id);
            Assert.Equal("ДТП", viewModel.Model.AccidentType.Name);
        }

        [Fact]
        public void RegisterFiltersByInspectoratePeriodAndType()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new AccidentDAO(unitOfWork);
                // Inspectorate 2, a period starting before the seeded dates, and type 2 leave
                // exactly accident 41. Asking for type 1 in the same window returns nothing.
                Assert.Equal(41, dao.GetByParameters(2, new DateTime(2026, 1, 1), DateTime.Now, 2).Single().Number);
                Assert.Empty(dao.GetByParameters(2, new DateTime(2026, 1, 1), DateTime.Now, 1));
                // With a null inspectorate, a period start later than both seeded accidents
                // empties the result. GetAllForInspectorate(null) returns both rows across all
                // inspectorates.
                Assert.Empty(dao.GetByParameters(null, new DateTime(2026, 5, 1), null, null));
                Assert.Equal(2, dao.GetAllForInspectorate(null).Count);
            }
        }

        [Fact]
        public void CarIsFoundByPlatePsmOrReturnedSvrLatestRegistrationFirst()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                // Both cars carry the same plate. The archived one has the older registration
                // date, so a plate lookup must return "Трактор", the later registration.
                unitOfWork.Add(new CarView { CarName = "Старый", IssuedGrz = "1234 АВ 07", RegistrationDate = new DateTime(2010, 1, 1), IsArchive = true });
                unitOfWork.Add(new CarView { CarName = "Трактор", IssuedGrz = "1234 АВ 07", CurrentPsm = "RU СВ 123456", DiscardSvr = "ВЕ 654321", RegistrationDate = new DateTime(2020, 1, 1), Person_Id = 5 });
                unitOfWork.SaveChanges();
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new CarViewDAO(unitOfWork);
                Assert.Equal("Трактор", dao.GetByGRZ("1234 АВ 07").CarName);
                Assert.Equal("Трактор", dao.GetByPsm("RU СВ 123456").CarName);
                Assert.Equal("Трактор", dao.GetBySvr("ВЕ 654321").CarName);
                // A null plate yields null rather than any car.
                Assert.Null(dao.GetByGRZ(null));
            }
        }

        /// <summary>
        /// Skipped under Mono by WpfFact, because the data view model needs WPF collection views.
        /// </summary>
        [WpfFact("AccidentDataViewModel (RangeListCollectionView)")]
        public void ShortReportWritesListedAccidentsFromRowFive()
        {
            var viewModel = new AccidentDataViewModel(new AccidentListView());
            viewModel.RefreshCollectionByParameters();
            // PrintReport is private, so reflection calls it after the list has been filled by
            // RefreshCollectionByParameters.
            typeof(AccidentDataViewModel).GetMethod("PrintReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewModel, null);

            var file = new DirectoryInfo(OfficeFolder).GetFiles("*.xlsx").OrderBy(x => x.LastWriteTime).Last();
            using (var book = new XLWorkbook(file.FullName))
            {
                var sheet = book.Worksheet(1);
                // Row 4 holds the column headers and data starts at row 5. Accident 41 is the
                // first row: ordinal 1, "Да" for Drunk = true, and the violator name in column 8.
                Assert.Equal("Опьянение", sheet.Cell(4, 7).GetString());
                Assert.Equal("1", sheet.Cell(5, 1).GetString());
                Assert.Equal("Да", sheet.Cell(5, 7).GetString());
                Assert.Equal("Сидоров", sheet.Cell(5, 8).GetString());
            }
        }

        [Fact]
        public void BlankGroupStatementGetsPaymentLineAndThreeEmptyRows()
        {
            // The template path is passed even for the blank variant. The test only inspects the
            // resulting .docx.
            Checkup.PrintDeclarationInspectionCheckupPersonGroupCarEmpty(@"Бланки\Заявление на проведение ТО для юр. лиц на группу машин.dot");

            var file = new DirectoryInfo(OfficeFolder).GetFiles("*.docx").OrderBy(x => x.LastWriteTime).Last();
            using (var document = WordprocessingDocument.Open(file.FullName, false))
            {
                var body = document.MainDocumentPart.Document.Body;
                // The paragraph text pairs a bookmark name with its filled value, here the empty
                // payment line.
                Assert.Contains("PAYMENTS1: № _______________ от \"_____\" _____ 20_____г.", body.Elements<Paragraph>().Select(x => x.InnerText));
                // Five rows are two header rows plus the three empty car rows. The filled
                // statement below has two cars and four rows, so cars start at row index 2.
                Assert.Equal(5, body.Elements<Table>().Single().Elements<TableRow>().Count());
            }
        }

        [Fact]
        public void GroupStatementFillsBookmarksAndAddsCarRowsAfterHeader()
        {
            var person = new PhysicalPerson { Surname = "Иванов", Firstname = "Иван", Inn = "770000000001", EmpoweredFirstname = "Павел" };
            var cars = new List<CarView>
            {
                new CarView { CarName = "Трактор", Mark = "МТЗ-82", IssueYear = 2015, WorkNumber = "W1", CheckupSerieNumber = "ТО 000001" },
                new CarView { CarName = "Погрузчик", Mark = "Амкодор", WorkNumber = "W2" }
            };
            // Only the payment date shows up in the text, as «05» мая 2026г.
            var payments = new List<PaymentDocument> { new PaymentDocument { MoneySum = 500, PaymentDate = new DateTime(2026, 5, 5) } };

            // The string list lines up with the cars by position: the first car gets "" and the
            // second gets "АКТ 5", which appears in the last cell of its row.
            Checkup.PrintDeclarationInspectionCheckupPhysicalPersonGroupCar(cars, person, payments, new List<string> { "", "АКТ 5" }, null, Current.Inspectorate, Current.Inspector, false);

            var file = new DirectoryInfo(OfficeFolder).GetFiles("*.docx").OrderBy(x => x.LastWriteTime).Last();
            using (var document = WordprocessingDocument.Open(file.FullName, false))
            {
                var body = document.MainDocumentPart.Document.Body;
                var texts = body.Elements<Paragraph>().Select(x => x.InnerText).ToList();
                Assert.Contains("FULL_NAME: Иванов Иван", texts);
                // SUM_TS is the number of cars passed, here 2.
                Assert.Contains("SUM_TS: 2", texts);
                Assert.Contains("PAYMENTS: от «05» мая 2026г.", texts);
                Assert.Contains("SERTIFICATE_AMOUNT: 1", texts);
                var rows = body.Elements<Table>().Single().Elements<TableRow>().ToList();
                Assert.Equal(4, rows.Count);
                // rows[3] is the second car row. Its first cell is the ordinal 2, and the name
                // cell joins CarName and Mark with a space.
                Assert.Equal("2", rows[3].Elements<TableCell>().First().InnerText);
                Assert.Equal("Погрузчик Амкодор", rows[3].Elements<TableCell>().ElementAt(1).InnerText);
                Assert.Equal("АКТ 5", rows[3].Elements<TableCell>().Last().InnerText);
            }
        }

        [Fact]
        public void ExclusionCardOfTypeTwoIsPrefilledAndShowsBlankNumbers()
        {
            USMTExcludeDateFromTheRegistry model = null;
            var shown = new List<string>();
            var form = new USMTExcludeDateFromTheRegistryEditWinForm();
            // Execute does not return until the form closes, so the model and the visible control
            // texts are captured in Shown before Close. The assertions then run on the captured
            // values.
            form.Shown += (sender, e) =>
            {
                model = ((USMTExcludeDateFromTheRegistryEditViewModel)form.ViewModel).Model;
                shown = form.Controls[0].Controls.OfType<Control>().Where(x => x.Visible).Select(x => x.Text).ToList();
                form.Close();
            };
            // The trailing 2 is the exclusion type and comes back as model.Type.
            form.Execute(ExecuteType.Create, null, null, 2);

            Assert.Equal(2, model.Type);
            // The region code is written with two digits, so Current.Region.Code 7 becomes "07".
            Assert.Equal("07", model.ClaimAgencyRegionCode);
            Assert.Equal("Петров Пётр Петрович", model.ClaimAgencyOperator);
            Assert.Contains("Инспекция района", shown);
            Assert.Contains("Начальный номер бланка", shown);

            using (var unitOfWork = new UnitOfWork(false))
            {
                // The message is stored with its MessageType set to the model's class name, which
                // the read-back below checks.
                new USMTInformationMessageDAO(unitOfWork).CreateExcludeDateFromTheRegistry(model);
            }
            using (var unitOfWork = new UnitOfWork())
            {
                Assert.Equal("USMTExcludeDateFromTheRegistry", unitOfWork.DbSet<USMTInformationMessage>().Single().MessageType);
            }
        }

        /// <summary>
        /// This minimal view gives the data view model no edit form, so the report test needs no
        /// cards.
        /// </summary>
        private class AccidentListView : IDataView<Accident>
        {
            public IExecutableForm<Accident> EditForm
            {
                get { return null; }
            }
        }

        [Fact]
        public void ScanRemovedInTheCardIsDeletedWhenTheCardSavesItsImages()
        {
            using (var bitmap = new System.Drawing.Bitmap(8, 8))
            using (var stream = new MemoryStream())
            using (var unitOfWork = new UnitOfWork(false))
            {
                // A real JPEG byte array is stored, so the image control can load the scan.
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                new PhotocopyDAO(unitOfWork).Add(new Photocopy(stream.ToArray(), "USMTUnavailableDocument", 5, 1, 2, "JPG"));
                unitOfWork.SaveChanges();
            }
            // The view model is bound to the same object type and id 5 as the stored photocopy.
            var images = new ImageControlViewModel("USMTUnavailableDocument", 5, false);
            using (var control = new IS.DaldeNia.UI.Common.WinControls.ImageControl { ViewModel = images })
            {
                var buttons = control.Controls.OfType<System.Windows.Forms.FlowLayoutPanel>().Single().Controls.OfType<System.Windows.Forms.Button>().ToList();
                Assert.Equal(new[] { "Добавить", "Удалить" }, buttons.Select(x => x.Text));
                // buttons[1] is "Удалить". Clicking it only marks the scan in the view model; the
                // stored photocopy is still present at this point.
                buttons[1].PerformClick();
            }

            // The removal reaches the database only here, after the control has been disposed.
            // That proves the pending deletion is held by the view model.
            images.SaveImages();

            Assert.Empty(new PhotocopyDAO(new UnitOfWork()).GetByObjectTypeAndId("USMTUnavailableDocument", 5, null));
        }
    }
}
