/*
 * xUnit tests that drive the reports, analytic charts and logs of the NSI user interface against
 * the in-memory database. Most tests follow one pattern: seed entities through a
 * `UnitOfWork(false)`, call `SaveChanges` and dispose it, then open a DAO, view model or form on
 * fresh units of work and assert on what it returns or draws. The tests share static state: the
 * in-memory database, which the constructor clears, and `Current.Inspectorate`, which seeding sets
 * and most tests reset to null at the end. The `Database` collection keeps these tests from
 * running in parallel with others in that collection. Private controls and handlers of
 * `DiagrammsWinForm` are reached through reflection, and the print tests find their output as the
 * newest workbook in a temp folder.
 */
using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.NSI.WinForms;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Отчёты, диаграммы и журналы: DAO на базе в памяти.
    /// </summary>
    [Collection("Database")]
    public class ReportTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this constructor empties the shared
        /// in-memory database before each test and seeded rows never carry over.
        /// </summary>
        public ReportTests()
        {
            InMemoryDatabase.Clear();
        }

        [Fact]
        public void SelectLogTakesThePeriodWithBoundsAndNamesTheInspector()
        {
            // Seeding runs in its own unit of work that is saved and disposed, so the DAO below
            // reads the stored rows and not objects still held by this unit.
            using (var unitOfWork = new UnitOfWork(false))
            {
                var inspector = new Inspector { Name = "Иванов И.И." };
                unitOfWork.Add(inspector);
                var day = new DateTime(2026, 3, 10);
                // Offsets from midnight on 10 March: -1 is 9 March 23:00, before the period; 0 is
                // the start bound; 24 is 11 March 00:00, the end bound; 25 is past it.
                foreach (var hours in new[] { -1, 0, 5, 24, 25 })
                {
                    unitOfWork.Add(new LogSelect { Inspector = inspector, LogTime = day.AddHours(hours), ReportName = "Отчёт " + hours, ConditionText = "Год = 2026" });
                }
                unitOfWork.SaveChanges();
            }

            var rows = new LogSelectDAO(new UnitOfWork(false)).Get(new DateTime(2026, 3, 10), new DateTime(2026, 3, 11));

            // Both bounds are inclusive and rows come newest first: 24 hours, then 5, then 0. The
            // rows at -1 and 25 hours are dropped.
            Assert.Equal(new[] { "Отчёт 24", "Отчёт 5", "Отчёт 0" }, rows.ConvertAll(x => x.ReportName));
            // `InspectorName` is filled from the linked `Inspector`, so every row shows the one
            // seeded name.
            Assert.All(rows, x => Assert.Equal("Иванов И.И.", x.InspectorName));
        }
    
        [Fact]
        public void RegisterCardOffersOnlyMonthsAndQuartersNotUsedByOtherRegistersOfTheTemplate()
        {
            // Only the template id leaves the seeding block, and it is read after `SaveChanges`.
            long templateId;
            using (var unitOfWork = new UnitOfWork(false))
            {
                var template = new ReportTemplate { Name = "1-ГТН" };
                var other = new ReportTemplate { Name = "2-ГТН" };
                // Registers of the chosen template: a monthly one (`PeriodType` 0) for March 2026
                // and a quarterly one (`PeriodType` 1) starting in April 2026. The next two lines
                // add a monthly May 2025 register and a June 2026 register of another template,
                // and neither should block a choice.
                unitOfWork.Add(new ReportRegister { ReportTemplate = template, PeriodType = 0, BeginDate = new DateTime(2026, 3, 1) });
                unitOfWork.Add(new ReportRegister { ReportTemplate = template, PeriodType = 1, BeginDate = new DateTime(2026, 4, 1) });
                unitOfWork.Add(new ReportRegister { ReportTemplate = template, PeriodType = 0, BeginDate = new DateTime(2025, 5, 1) });
                unitOfWork.Add(new ReportRegister { ReportTemplate = other, PeriodType = 0, BeginDate = new DateTime(2026, 6, 1) });
                unitOfWork.SaveChanges();
                templateId = template.Id;
            }
            using (var form = new ReportRegisterEditWinForm())
            {
                // `Year` is set before the list methods are called, because the registers are
                // filtered by this year.
                var viewModel = new ReportRegisterEditViewModel(ExecuteType.Create, null, form) { Year = 2026 };
                viewModel.ChangeListOfMonths(templateId);
                viewModel.ChangeListOfQuarters(templateId);

                // Only March is taken: May falls in 2025 and June belongs to the other template.
                // The April quarterly register does not remove the month April.
                Assert.Equal(new[] { 1, 2, 4, 5, 6, 7, 8, 9, 10, 11, 12 }, viewModel.Months.Select(x => x.Number));
                // Quarter II is removed by the register starting in April. The March monthly
                // register does not remove quarter I.
                Assert.Equal(new[] { "I", "III", "IV" }, viewModel.Quarters.Select(x => x.Name));
            }
        }

        [Fact]
        public void InspectorateReportTakesTheFilledWorkbookAndRefusesABadCell()
        {
            long registerId, templateId;
            using (var unitOfWork = new UnitOfWork(false))
            {
                var template = new ReportTemplate { Name = "1-ГТН" };
                // Three cells of the template. "Отчет за" in A1 is the period field, and the
                // workbook below fills only B2 and C3.
                unitOfWork.Add(new ReportTemplateExcel { ReportTemplate = template, FieldName = "Отчет за", CellName = "A1" });
                unitOfWork.Add(new ReportTemplateExcel { ReportTemplate = template, FieldName = "Зарегистрировано", CellName = "B2" });
                unitOfWork.Add(new ReportTemplateExcel { ReportTemplate = template, FieldName = "Снято", CellName = "C3" });
                var register = new ReportRegister { ReportTemplate = template, BeginDate = new DateTime(2026, 3, 1) };
                unitOfWork.Add(register);
                unitOfWork.SaveChanges();
                registerId = register.Id;
                templateId = template.Id;
            }
            // A GUID name keeps parallel or repeated runs from sharing the temp workbook. It is
            // deleted after the form closes.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var form = new ReportInspectorateEditWinForm())
            {
                // In Add mode the extra arguments give the register id, the template id, a month
                // title and the period start.
                var viewModel = new ReportInspectorateEditViewModel(ExecuteType.Add, null, form, new object[] { registerId, templateId, "Март", new DateTime(2026, 3, 1) });
                using (var workbook = new XLWorkbook())
                {
                    var sheet = workbook.AddWorksheet("Отчёт");
                    sheet.Cell("B2").Value = 12;
                    // Text in a numeric field cell is what makes the first load fail.
                    sheet.Cell("C3").Value = "пять";
                    workbook.SaveAs(path);
                }

                // Any exception type is accepted. The next assertion requires that the failed load
                // leaves every field at 0, so B2's valid 12 is not applied either.
                Assert.ThrowsAny<Exception>(() => viewModel.DownloadReport(path, "bad.xlsx"));
                Assert.All(viewModel.ReportInspectorateExcels, x => Assert.Equal(0, x.FieldValue));

                using (var workbook = new XLWorkbook(path))
                {
                    // The same file is corrected in place, with C3 now a decimal, and loaded
                    // again.
                    workbook.Worksheet(1).Cell("C3").Value = 5.5;
                    workbook.Save();
                }
                Assert.True(viewModel.DownloadReport(path, "march.xlsx"));
                Assert.Equal("march.xlsx", viewModel.FileName);
                // The OK command saves the report. It is then read back through a fresh unit of
                // work.
                viewModel.OkCommand.Execute(null);
            }
            File.Delete(path);

            // Exactly one `ReportInspectorate` must exist after the save. `Single` throws on zero
            // or on more.
            var saved = new ReportInspectorateDAO(new UnitOfWork()).GetReportInspectorateExcels(new UnitOfWork().DbSet<ReportInspectorate>().Single().Id);
            // Stored order puts B2 (12) and C3 (5.5) first, then the period field with 0, which
            // the next line confirms by name at index 2.
            Assert.Equal(new decimal?[] { 12m, 5.5m, 0m }, saved.Select(x => x.FieldValue));
            Assert.Equal("Отчет за", saved[2].ReportTemplateExcel.FieldName);
        }
    
        [Fact]
        public void RegistrationChartDrawsOneBarPerInspectorateFromItsOperationsAndExportsAJpeg()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                // The regional inspectorate is added directly. The north and south ones reach the
                // store only through their operations.
                var main = new Inspectorate { Code = 0, Name = "Областная", ShortInspectorateName = "Обл." };
                var north = new Inspectorate { Code = 1, Name = "Северная", ShortInspectorateName = "Сев." };
                var south = new Inspectorate { Code = 2, Name = "Южная", ShortInspectorateName = "Юж." };
                unitOfWork.Add(main);
                foreach (var day in new[] { 3, 10, 20 })
                {
                    // North: three registrations inside February 2026.
                    unitOfWork.Add(new CarOperation { Inspectorate = north, OperationDate = new DateTime(2026, 2, day) });
                }
                unitOfWork.Add(new CarOperation { Inspectorate = south, OperationDate = new DateTime(2026, 2, 5) });
                // South has one February registration, one February deregistration and one April
                // registration. The expected bar is 1, so deregistrations and dates after 28
                // February are not counted.
                unitOfWork.Add(new CarOperation { Inspectorate = south, OperationDate = new DateTime(2026, 2, 6), IsDeregistration = true });
                unitOfWork.Add(new CarOperation { Inspectorate = south, OperationDate = new DateTime(2026, 4, 1) });
                unitOfWork.SaveChanges();
                // The current inspectorate is set before the form is built, as the chart form
                // reads it.
                Current.Inspectorate = main;
            }
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            using (var form = new DiagrammsWinForm())
            {
                var controls = typeof(DiagrammsWinForm);
                // Reflection reads private instance fields of the form, since the date editors and
                // chart are not public. An unknown name makes `GetField` return null, and the call
                // then throws.
                Func<string, object> field = name => controls.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                ((DevExpress.XtraEditors.DateEdit)field("dtBeginDate")).EditValue = new DateTime(2026, 2, 1);
                ((DevExpress.XtraEditors.DateEdit)field("dtEndDate")).EditValue = new DateTime(2026, 2, 28);
                // The private click handler is called directly with null sender and event args, so
                // it must not depend on either.
                controls.GetMethod("llCarRegistration_LinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, null });

                var chart = Field<DevExpress.XtraCharts.ChartControl>(form, "chartControl1");
                var points = chart.Series["Series 1"].GetPoints();
                // Points are sorted in the assertion, so bar order does not matter. The regional
                // inspectorate has no bar among these.
                Assert.Equal(new[] { "Сев.:3", "Юж.:1" }, points.Select(x => x.Key + ":" + x.Value).OrderBy(x => x));
                // The title begins with the period start in dd.MM.yyyy form.
                Assert.StartsWith("Зарегистрировано за период с 01.02.2026", chart.Titles[0].Text);
                chart.ExportToImage(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            // A size over 1000 bytes is taken as a sign that a real JPEG was written, not an empty
            // file.
            Assert.True(new FileInfo(path).Length > 1000);
            File.Delete(path);
            // Reset so the static current inspectorate does not leak into later tests.
            Current.Inspectorate = null;
        }
    
        [Fact]
        public void ReportsMenuOfTheStartOpensTheDiagrams()
        {
            // Reference data is loaded from the Data folder next to the test assembly. The
            // database was cleared in the constructor, so the inspectorates listed below come from
            // this file.
            Program.LoadReferenceData(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Data", "ReferenceData.xml"));
            Assert.True(Program.SignIn("admin"));
            using (var main = new MainWinForm())
            {
                // `Single` checks that the menu has exactly one "Отчёты" item and one diagrams
                // entry.
                var reports = main.MainMenuStrip.Items.Cast<System.Windows.Forms.ToolStripMenuItem>().Single(x => x.Text == "Отчёты");
                reports.DropDownItems.Cast<System.Windows.Forms.ToolStripItem>().Single(x => x.Text == "Аналитические диаграммы").PerformClick();

                // The click must open the diagrams form as an MDI child of the main form.
                var diagrams = main.MdiChildren.OfType<DiagrammsWinForm>().Single();
                var inspectorates = (System.Windows.Forms.BindingSource)typeof(DiagrammsWinForm).GetField("inspectorateBindingSource", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(diagrams);
                // The binding source lists the inspectorates with codes 0 to 3, in that order.
                Assert.Equal(new[] { 0, 1, 2, 3 }, inspectorates.Cast<Inspectorate>().Select(x => x.Code));
            }
            Current.Inspectorate = null;
        }
    
        [Fact]
        public void TemplateCardKeepsThePeriodCellOutOfTheFieldsAndTheStoreGivesBackTheSentWorkbook()
        {
            long templateId;
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            // Three arbitrary bytes are enough to check that the store returns the exact file
            // content.
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            using (var unitOfWork = new UnitOfWork(false))
            {
                var template = new ReportTemplate { Name = "1-ГТН" };
                unitOfWork.Add(new ReportTemplateExcel { ReportTemplate = template, FieldName = "Зарегистрировано", CellName = "B2" });
                // The period field "Отчет за" is added after the data field, so the card's split
                // does not depend on insertion order.
                unitOfWork.Add(new ReportTemplateExcel { ReportTemplate = template, FieldName = "Отчет за", CellName = "A1" });
                var stored = path;
                string error = null;
                // `SendFile` takes the local path by ref and replaces it with the stored path,
                // which is saved in `FilePath`. An error text would come back through `error`.
                Assert.True(new ReportTemplateDAO(unitOfWork).SendFile(ref stored, ref error));
                unitOfWork.Add(new ReportTemplateFile { ReportTemplate = template, FilePath = stored, FileName = "1-ГТН.xlsx", TemplateType = 1 });
                unitOfWork.SaveChanges();
                templateId = template.Id;
            }
            // Deleting the local file means the read at the end can only succeed from the store.
            File.Delete(path);

            using (var form = new ReportEditorEditWinForm())
            {
                // Edit mode gets a template carrying only its id, so names and files are loaded
                // from the store by that id.
                var viewModel = new ReportEditorEditViewModel(ExecuteType.Edit, new ReportTemplate { Id = templateId }, form);
                // The period cell is kept out of `ReportTemplateExcels` and exposed as
                // `PeriodExcel`, leaving one data field.
                Assert.Equal("Зарегистрировано", viewModel.ReportTemplateExcels.Single().FieldName);
                Assert.Equal("A1", viewModel.PeriodExcel.CellName);
                Assert.Equal("1-ГТН.xlsx", viewModel.TemplateExcelFileName);
            }
            var stream = new MemoryStream();
            string fileName, extension;
            // For template type 1 the stored bytes are copied into the stream, and the extension
            // is taken from the file name "1-ГТН.xlsx".
            Assert.True(new ReportRegisterDAO(new UnitOfWork()).GetReportTemplatePath(templateId, 1, stream, out fileName, out extension));
            Assert.Equal(new byte[] { 1, 2, 3 }, stream.ToArray());
            Assert.Equal(".xlsx", extension);
            // No file of type 2 exists for the template, so the call returns false.
            Assert.False(new ReportRegisterDAO(new UnitOfWork()).GetReportTemplatePath(templateId, 2, new MemoryStream(), out fileName, out extension));
        }
    
        [Fact]
        public void InspectorateReportSumsTheEarlierMonthsOfTheYearFromTheChosenMonth()
        {
            long registerId, templateId;
            using (var unitOfWork = new UnitOfWork(false))
            {
                var inspectorate = new Inspectorate { Code = 1, Name = "Северная" };
                var template = new ReportTemplate { Name = "1-ГТН" };
                var field = new ReportTemplateExcel { ReportTemplate = template, FieldName = "Зарегистрировано", CellName = "B2" };
                unitOfWork.Add(field);
                // North gets reports for January to April 2026 with values 10, 20, 30 and 40.
                foreach (var month in new[] { 1, 2, 3, 4 })
                {
                    var register = new ReportRegister { ReportTemplate = template, BeginDate = new DateTime(2026, month, 1) };
                    var report = new ReportInspectorate { Inspectorate = inspectorate, ReportRegister = register };
                    unitOfWork.Add(new ReportInspectorateExcel { ReportInspectorate = report, ReportTemplateExcel = field, FieldValue = month * 10 });
                }
                // A February report of another inspectorate with 1000 must not enter the sum.
                unitOfWork.Add(new ReportInspectorateExcel { ReportInspectorate = new ReportInspectorate { Inspectorate = new Inspectorate { Code = 2 }, ReportRegister = new ReportRegister { ReportTemplate = template, BeginDate = new DateTime(2026, 2, 1) } }, ReportTemplateExcel = field, FieldValue = 1000 });
                unitOfWork.SaveChanges();
                // The April register is the one opened for editing.
                registerId = unitOfWork.DbSet<ReportRegister>().Single(x => x.BeginDate == new DateTime(2026, 4, 1)).Id;
                templateId = template.Id;
                // The current inspectorate limits which reports are summed.
                Current.Inspectorate = inspectorate;
            }
            using (var form = new ReportInspectorateEditWinForm())
            {
                // The report is looked up by its register id through a fresh unit of work.
                var report = new UnitOfWork().DbSet<ReportInspectorate>().Single(x => x.ReportRegister_Id == registerId);
                var viewModel = new ReportInspectorateEditViewModel(ExecuteType.Edit, report, form, null);
                // `Sum(2)` starts from February. The sum takes February and March, 20 + 30 = 50,
                // and excludes January, April itself and the other inspectorate's 1000.
                viewModel.Sum(2);

                // The report's own April value stays 40. Only `Sum` holds the accumulated figure.
                Assert.Equal(40, viewModel.ReportInspectorateExcels.Single().FieldValue);
                Assert.Equal(50m, viewModel.ReportInspectorateExcels.Single().Sum);
            }
            Current.Inspectorate = null;
        }
    

        [Fact]
        public void InspectorateReportPrintWritesPeriodValueAndYearSumIntoTheTemplateCells()
        {
            var template = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var workbook = new XLWorkbook())
            {
                workbook.AddWorksheet("Отчет");
                workbook.SaveAs(template);
            }
            // `PeriodType` 2 with a January 2026 start is printed in A1 as "2026 г.".
            var report = new ReportInspectorate { ReportRegister = new ReportRegister { PeriodType = 2, BeginDate = new DateTime(2026, 1, 1) } };
            var period = new ReportInspectorateExcel { ReportInspectorate = report, ReportTemplateExcel = new ReportTemplateExcel { FieldName = "Отчет за", CellName = "A1" } };
            // `CellName` takes the current value and `CellNameYear` takes the year total.
            var field = new ReportTemplateExcel { FieldName = "Зарегистрировано", CellName = "B2", CellNameYear = "C2" };
            var emptyField = new ReportTemplateExcel { FieldName = "Снято", CellName = "B3", CellNameYear = "C3" };
            // The "Снято" field has no `FieldValue`, so its year cell gets only the earlier sums.
            var excels = new System.Collections.Generic.List<ReportInspectorateExcel> { period, new ReportInspectorateExcel { ReportInspectorate = report, ReportTemplateExcel = field, FieldValue = 3 }, new ReportInspectorateExcel { ReportInspectorate = report, ReportTemplateExcel = emptyField } };
            // Earlier-period values: "Зарегистрировано" has 10 and 4, "Снято" has 5.
            var sums = new System.Collections.Generic.List<ReportInspectorateExcel>
            {
                new ReportInspectorateExcel { ReportTemplateExcel = field, FieldValue = 10 },
                new ReportInspectorateExcel { ReportTemplateExcel = field, FieldValue = 4 },
                new ReportInspectorateExcel { ReportTemplateExcel = emptyField, FieldValue = 5 }
            };
            // The start time is taken one second early so that coarse file timestamps still match
            // the printed file.
            var started = DateTime.Now.AddSeconds(-1);

            ReportsBlankExcelManager.PrintInspectorateReport(excels, sums, template);

            // The print goes to a temp folder named `IS.DaldeNia.Office` and the newest workbook
            // written since the start is taken as the output.
            var printed = new DirectoryInfo(Path.Combine(Path.GetTempPath(), "IS.DaldeNia.Office")).GetFiles("*.xlsx")
                .Where(x => x.LastWriteTime >= started).OrderBy(x => x.LastWriteTime).Last();
            using (var workbook = new XLWorkbook(printed.FullName))
            {
                var sheet = workbook.Worksheet(1);
                Assert.Equal("2026 г.", sheet.Cell("A1").GetString());
                Assert.Equal("3", sheet.Cell("B2").GetString());
                // Year total 3 + 10 + 4 = 17. C3 holds 5, from the sums alone.
                Assert.Equal("17", sheet.Cell("C2").GetString());
                Assert.Equal("5", sheet.Cell("C3").GetString());
            }
        }

        [Fact]
        public void ConsolidatedPrintByInspectoratesPutsOfficesInColumnsAndTheRegionalSumAfterThem()
        {
            var template = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var workbook = new XLWorkbook())
            {
                workbook.AddWorksheet("Отчет");
                workbook.SaveAs(template);
            }
            // Consolidated cells: `CellNameInsp` C3 takes current values and `CellNameInspYear` C4
            // takes year sums. Offices fill columns to the right from there.
            var field = new ReportTemplateExcel { FieldName = "Зарегистрировано", CellNameInsp = "C3", CellNameInspYear = "C4" };
            // A period entry with an empty report and no cells comes first, as in real data.
            var excels = new System.Collections.Generic.List<ReportInspectorateExcel> { new ReportInspectorateExcel { ReportInspectorate = new ReportInspectorate(), ReportTemplateExcel = new ReportTemplateExcel { FieldName = "Отчет за" } } };
            var sums = new System.Collections.Generic.List<ReportInspectorateExcel>();
            // Offices are passed with Id 2 first. The expected columns show them ordered by Id: C
            // is 1 "Северная", D is 2 "Южная".
            foreach (var office in new[] { new Inspectorate { Id = 2, Name = "Южная" }, new Inspectorate { Id = 1, Name = "Северная" } })
            {
                var report = new ReportInspectorate { Inspectorate = office, Inspectorate_Id = office.Id };
                // Values derived from the Id: current 10 and 20, sums 100 and 200.
                excels.Add(new ReportInspectorateExcel { ReportInspectorate = report, ReportTemplateExcel = field, FieldValue = office.Id * 10 });
                sums.Add(new ReportInspectorateExcel { ReportInspectorate = report, ReportTemplateExcel = field, FieldValue = office.Id * 100 });
            }
            var started = DateTime.Now.AddSeconds(-1);

            ReportsBlankExcelManager.PrintConsolidatedInspectorateReport(excels, sums, template);

            var printed = new DirectoryInfo(Path.Combine(Path.GetTempPath(), "IS.DaldeNia.Office")).GetFiles("*.xlsx")
                .Where(x => x.LastWriteTime >= started).OrderBy(x => x.LastWriteTime).Last();
            using (var workbook = new XLWorkbook(printed.FullName))
            {
                var sheet = workbook.Worksheet(1);
                // Row 1 holds office ids and row 2 their names. E2 after the last office heads the
                // regional total.
                Assert.Equal(new[] { "1", "2", "Северная", "Южная", "Итого по обл.", "10", "20", "100", "200" },
                    new[] { "C1", "D1", "C2", "D2", "E2", "C3", "D3", "C4", "D4" }.Select(x => sheet.Cell(x).GetString()));
                // The total column holds `SUM` formulas over the office columns, not fixed
                // numbers. ClosedXML evaluates them to 30 and 300.
                Assert.Equal(new[] { "SUM(C3:D3)", "SUM(C4:D4)" }, new[] { sheet.Cell("E3").FormulaA1, sheet.Cell("E4").FormulaA1 });
                Assert.Equal(new[] { 30.0, 300.0 }, new[] { sheet.Cell("E3").GetDouble(), sheet.Cell("E4").GetDouble() });
            }
            File.Delete(template);
        }

        [Fact]
        public void CertificateMenuItemsCountTheIssuedCertificatesAndTheCheckBoxHidesTheSeries()
        {
            // Seeding sets the regional inspectorate as current. Index 1 is north and index 2 is
            // south.
            var inspectorates = SeedInspectorates();
            using (var unitOfWork = new UnitOfWork(false))
            {
                foreach (var day in new[] { 3, 10, 20 })
                {
                    // North gets three common certificates in February. South gets three time
                    // resolutions on the same days.
                    unitOfWork.Add(new CommonCertificateOperation { Inspectorate_Id = inspectorates[1].Id, OperationDate = new DateTime(2026, 2, day) });
                    unitOfWork.Add(new TimeResolutionIssueOperation { Inspectorate_Id = inspectorates[2].Id, OperationDate = new DateTime(2026, 2, day) });
                }
                // A temporary certificate of north on 4 February is not counted: north stays at 3.
                unitOfWork.Add(new CommonCertificateOperation { Inspectorate_Id = inspectorates[1].Id, OperationDate = new DateTime(2026, 2, 4), IsTemp = true });
                unitOfWork.Add(new CommonCertificateOperation { Inspectorate_Id = inspectorates[2].Id, OperationDate = new DateTime(2026, 2, 5) });
                // South's April certificate falls outside the period, leaving 1.
                unitOfWork.Add(new CommonCertificateOperation { Inspectorate_Id = inspectorates[2].Id, OperationDate = new DateTime(2026, 4, 5) });
                unitOfWork.SaveChanges();
            }
            using (var form = new DiagrammsWinForm())
            {
                SetPeriod(form);
                var chart = Field<DevExpress.XtraCharts.ChartControl>(form, "chartControl1");

                Field<DevExpress.XtraBars.BarButtonItem>(form, "biGaveCertificate").PerformClick();
                // Here order is asserted unsorted, Сев. before Юж. The regional inspectorate gets
                // no point.
                Assert.Equal(new[] { "Сев.:3", "Юж.:1" }, chart.Series["Series 1"].GetPoints().Select(x => x.Key + ":" + x.Value));
                Field<DevExpress.XtraBars.BarButtonItem>(form, "biGaveTimeResolution").PerformClick();
                // North has no time resolutions but still gets a point with 0.
                Assert.Equal(new[] { "Сев.:0", "Юж.:3" }, chart.Series["Series 1"].GetPoints().Select(x => x.Key + ":" + x.Value));

                // Unchecking the first series box hides "Series 1" at once.
                Field<DevExpress.XtraEditors.CheckEdit>(form, "ceSerie1").Checked = false;
                Assert.False(chart.Series["Series 1"].Visible);
            }
            Current.Inspectorate = null;
        }

        [Fact]
        public void CheckupSummaryShowsCarsOnRegisterPresentedPassedAndFailedPerInspectorate()
        {
            var inspectorates = SeedInspectorates();
            using (var unitOfWork = new UnitOfWork(false))
            {
                foreach (var day in new[] { 1, 2, 3 })
                {
                    // North's three registrations fall in December 2025, before the period, yet
                    // count towards cars on register.
                    unitOfWork.Add(new CarOperation { Inspectorate_Id = inspectorates[1].Id, OperationDate = new DateTime(2025, 12, day) });
                }
                // North's February deregistration leaves 3 - 1 = 2 on register.
                unitOfWork.Add(new CarOperation { Inspectorate_Id = inspectorates[1].Id, OperationDate = new DateTime(2026, 2, 6), IsDeregistration = true });
                unitOfWork.Add(new CarOperation { Inspectorate_Id = inspectorates[2].Id, OperationDate = new DateTime(2026, 1, 6) });
                // South's March registration is after the period end, so south has 1 on register,
                // from January.
                unitOfWork.Add(new CarOperation { Inspectorate_Id = inspectorates[2].Id, OperationDate = new DateTime(2026, 3, 6) });
                // North's two February checkups: one passed and one not. Presented 2, passed 1,
                // failed 1.
                unitOfWork.Add(new CheckupOperation { Inspectorate_Id = inspectorates[1].Id, CheckupDate = new DateTime(2026, 2, 10), Passed = true });
                unitOfWork.Add(new CheckupOperation { Inspectorate_Id = inspectorates[1].Id, CheckupDate = new DateTime(2026, 2, 11) });
                unitOfWork.SaveChanges();
            }
            using (var form = new DiagrammsWinForm())
            {
                SetPeriod(form);
                Field<DevExpress.XtraBars.BarButtonItem>(form, "biCheckupSummary").PerformClick();

                var chart = Field<DevExpress.XtraCharts.ChartControl>(form, "chartControl1");
                // For each of the two points, the key from Series 1 is joined with the values of
                // Series 1 to 4: on register, presented, passed, failed.
                Assert.Equal(new[] { "Сев.:2:2:1:1", "Юж.:1:0:0:0" }, Enumerable.Range(0, 2).Select(i =>
                    string.Join(":", new[] { chart.Series["Series 1"].GetPoints()[i].Key }.Concat(Enumerable.Range(1, 4).Select(n => chart.Series["Series " + n].GetPoints()[i].Value.ToString())))));
            }
            Current.Inspectorate = null;
        }

        [Fact]
        public void MonthlyPaymentsChartStandsUprightWithTheMonthsInOrder()
        {
            var inspectorates = SeedInspectorates();
            using (var unitOfWork = new UnitOfWork(false))
            {
                // Payments are dated in the current year. North pays 100 in January and south pays
                // 50 in March.
                unitOfWork.Add(new Payment { Inspectorate_Id = inspectorates[1].Id, PaymentDate = new DateTime(DateTime.Now.Year, 1, 10), PaymentKind = 1, Sum = 100 });
                unitOfWork.Add(new Payment { Inspectorate_Id = inspectorates[2].Id, PaymentDate = new DateTime(DateTime.Now.Year, 3, 10), PaymentKind = 5, Sum = 50 });
                unitOfWork.SaveChanges();
            }
            using (var form = new DiagrammsWinForm())
            {
                var link = Field<System.Windows.Forms.LinkLabel>(form, "llPaymentPeriod");
                // The protected `OnLinkClicked` of the `LinkLabel` is invoked with its first link,
                // which raises `LinkClicked` so the form's handler runs as on a real click.
                typeof(System.Windows.Forms.LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(link, new object[] { new System.Windows.Forms.LinkLabelLinkClickedEventArgs(link.Links[0]) });

                var chart = Field<DevExpress.XtraCharts.ChartControl>(form, "chartControl1");
                var diagram = (DevExpress.XtraCharts.XYDiagram)chart.Diagram;
                // The payments chart is not rotated and its X axis is not reversed, so months run
                // left to right, January (100) before March (50).
                Assert.False(diagram.Rotated);
                Assert.False(diagram.AxisX.Reverse);
                Assert.Equal(new[] { 100d, 50d }, chart.Series["Series 1"].GetPoints().Select(x => x.Value));
            }
            Current.Inspectorate = null;
        }

        /// <summary>
        /// Stores the regional (code 0), north and south inspectorates in one unit of work, then
        /// makes the regional one current. The returned array keeps the saved entities so callers
        /// use their ids.
        /// </summary>
        private static Inspectorate[] SeedInspectorates()
        {
            var inspectorates = new[]
            {
                new Inspectorate { Code = 0, Name = "Областная", ShortInspectorateName = "Обл." },
                new Inspectorate { Code = 1, Name = "Северная", ShortInspectorateName = "Сев." },
                new Inspectorate { Code = 2, Name = "Южная", ShortInspectorateName = "Юж." }
            };
            using (var unitOfWork = new UnitOfWork(false))
            {
                foreach (var inspectorate in inspectorates)
                {
                    unitOfWork.Add(inspectorate);
                }
                unitOfWork.SaveChanges();
            }
            Current.Inspectorate = inspectorates[0];
            return inspectorates;
        }

        /// <summary>
        /// Sets the chart period to 1 to 28 February 2026, the window the chart tests count
        /// against.
        /// </summary>
        private static void SetPeriod(DiagrammsWinForm form)
        {
            Field<DevExpress.XtraEditors.DateEdit>(form, "dtBeginDate").EditValue = new DateTime(2026, 2, 1);
            Field<DevExpress.XtraEditors.DateEdit>(form, "dtEndDate").EditValue = new DateTime(2026, 2, 28);
        }

        /// <summary>
        /// Reads a private instance field of the form by name and casts it to `T`. A wrong name
        /// ends in a `NullReferenceException`, and a wrong type in an `InvalidCastException`.
        /// </summary>
        private static T Field<T>(DiagrammsWinForm form, string name)
        {
            return (T)typeof(DiagrammsWinForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void PeriodChartCountsTheYearsFromTheFirstToTheLastChosen()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var main = new Inspectorate { Code = 0, Name = "Областная", ShortInspectorateName = "Обл." };
                unitOfWork.Add(main);
                // Registrations in 2023, twice in 2024 and once in 2025.
                foreach (var year in new[] { 2023, 2024, 2024, 2025 })
                {
                    unitOfWork.Add(new CarOperation { Inspectorate = main, OperationDate = new DateTime(year, 5, 1) });
                }
                unitOfWork.SaveChanges();
                Current.Inspectorate = main;
            }
            using (var form = new DiagrammsWinForm())
            {
                // Item 1 of the period type switches the chart to a year range picked by the year
                // boxes.
                Field<DevExpress.XtraEditors.LookUpEdit>(form, "cbPeriodType").ItemIndex = 1;
                Field<DevExpress.XtraEditors.LookUpEdit>(form, "cbBeginYear").EditValue = 2024;
                Field<DevExpress.XtraEditors.LookUpEdit>(form, "cbEndYear").EditValue = 2025;
                typeof(DiagrammsWinForm).GetMethod("llCarRegistrationPeriod_LinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, null });

                var chart = Field<DevExpress.XtraCharts.ChartControl>(form, "chartControl1");
                Assert.EndsWith("за период с 2024г. по 2025г.", chart.Titles[0].Text);
                // Each year from the first to the last chosen gets its count: 2024 has 2 and 2025
                // has 1. 2023 is outside.
                Assert.Equal(new[] { "2024:2", "2025:1" }, chart.Series["Series 1"].GetPoints().Select(x => x.Key + ":" + x.Value));

                // An end year before the begin year (2022 < 2024) leaves the two other period
                // charts with no points.
                Field<DevExpress.XtraEditors.LookUpEdit>(form, "cbEndYear").EditValue = 2022;
                foreach (var link in new[] { "llCarRegistrationCarPeriod_LinkClicked", "llCheckupPeriod_LinkClicked" })
                {
                    typeof(DiagrammsWinForm).GetMethod(link, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, null });
                    Assert.Empty(chart.Series["Series 1"].GetPoints());
                }
            }
            Current.Inspectorate = null;
        }
    }
}
