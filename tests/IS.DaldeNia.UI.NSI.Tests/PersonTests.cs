/*
 * Tests for person records: requisite checks, case numbers and versions, GIS GMP identifiers,
 * payer import, QR codes, claim settings, owner lookups and owner file naming. Each test starts
 * from an empty in-memory database and fixed Current region and inspectorate set by the
 * constructor. The tests read Current and the database, and the claim state test changes
 * Current.Inspectorate, so all of it is shared state. The "Database" collection keeps these tests
 * from running in parallel with others in that collection. Most tests store entities through Save
 * or their own UnitOfWork, then read them back through a fresh UnitOfWork.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Common.Parsers;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.NSI.PersonImport;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.ClaimStateManager;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Лица: проверки реквизитов, идентификаторы ГИС ГМП, импорт плательщиков, настройки квитанций
    /// </summary>
    [Collection("Database")]
    public class PersonTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets a cleared database and a
        /// reset Current context. Later Ids such as 1 or 3 rely on this clearing.
        /// </summary>
        public PersonTests()
        {
            InMemoryDatabase.Clear();
            Current.Region = new Region { Id = 1, Code = 50 };
            Current.Inspectorate = new Inspectorate { Id = 1, Name = "Тестовая инспекция", Region = Current.Region };
        }

        /// <summary>
        /// All persons go into one UnitOfWork and are stored by a single SaveChanges. They
        /// therefore get Ids in argument order, starting at 1 after the constructor clears the
        /// database.
        /// </summary>
        private static void Save(params Person[] persons)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                foreach (var person in persons)
                {
                    new PersonDAO(unitOfWork).Add(person);
                }
                unitOfWork.SaveChanges();
            }
        }

        [Fact]
        public void InnAndOgrnChecksumsAreChecked()
        {
            // Each checksum check pairs a valid value with one whose last digit is changed or
            // dropped. The 12-digit INN and 15-digit OGRN cover the longer forms.
            Assert.True(Person.CheckInn("7707083893"));
            Assert.False(Person.CheckInn("7707083894"));
            Assert.True(Person.CheckInn("500100732259"));
            Assert.False(Person.CheckInn("50010073225"));
            Assert.True(Person.CheckOgrn("1027700132195"));
            Assert.False(Person.CheckOgrn("1027700132196"));
            Assert.True(Person.CheckOgrn("304500116000157"));
        }

        [Fact]
        public void BirthDateAndPassportExpirationChecks()
        {
            // A missing birth date is accepted. A date in the future or before 1900 is rejected.
            Assert.True(PhysicalPerson.CheckBirthDate(null));
            Assert.False(PhysicalPerson.CheckBirthDate(DateTime.Today.AddDays(1)));
            Assert.False(PhysicalPerson.CheckBirthDate(new DateTime(1899, 12, 31)));
            // Document type Id 6 is the type that CheckPassportExpiration tests. A 30-year-old
            // whose document was issued 12 years ago gets a message mentioning the age of 20. An
            // issue 9 years ago gives null.
            var passport = new IdentityDocumentType { Id = 6 };
            var person = new PhysicalPerson { BirthDate = DateTime.Today.AddYears(-30), IdentityDocumentType = passport, IdentityDocumentIssueDate = DateTime.Today.AddYears(-12) };
            Assert.Contains("20 лет", PersonHelper.CheckPassportExpiration(person));
            person.IdentityDocumentIssueDate = DateTime.Today.AddYears(-9);
            Assert.Null(PersonHelper.CheckPassportExpiration(person));
        }

        [Fact]
        public void CaseNumbersVersionsAndDeactivation()
        {
            // One stored person with case number 5 and version 1. GetPersonNumber is then expected
            // to return the next free number, 6.
            Save(new PhysicalPerson { Name = "А", Number = 5, Version = 1, IsActive = true });
            using (var unitOfWork = new UnitOfWork(false))
            {
                var persons = new PersonDAO(unitOfWork);
                Assert.Equal(6, persons.GetPersonNumber());
                // For the stored number 5 and version 1, the result differs between third argument
                // 0 (false) and 1 (true).
                Assert.False(persons.ChechPersonNumberAndVersion(5, 1, 0));
                Assert.True(persons.ChechPersonNumberAndVersion(5, 1, 1));
                var physical = new PhysicalPersonDAO(unitOfWork);
                // GetNewVersion is expected to give an unsaved copy: Id 0, the same Number 5 and
                // Version raised from 1 to 2.
                var next = (PhysicalPerson)physical.GetById(1).GetNewVersion();
                Assert.Equal(new object[] { 0L, 5L, 2 }, new object[] { next.Id, next.Number, next.Version });
                physical.Add(next);
                unitOfWork.SaveChanges();
                // After the new version is saved as Id 2, GetBeforeVersion(5, 2) finds the
                // original record, Id 1.
                Assert.Equal(1, physical.GetBeforeVersion(5, 2).Id);
                physical.DeactivatePerson(1, true);
                var created = new JuridicalPerson { Name = "Б", Version = 1 };
                new JuridicalPersonDAO(unitOfWork).Add(created);
                // The juridical person is Id 3. SaveWithNumber gives it number 6, the next after
                // 5, as checked after the block.
                persons.SaveWithNumber(created);
            }
            var views = new PersonViewDAO(new UnitOfWork()).GetAllForSelectedPerson(false, true, true, true, null);
            // Among group-1 views, exactly one row is expected, and it is the version-2 row with
            // number 5. A second row would add a null and break the equality.
            Assert.Equal(new long?[] { 5 }, views.Where(e => e.PersonGroup_Id == 1).Select(e => e.Version == 2 ? e.Number : null));
            Assert.Equal(6, new PersonDAO(new UnitOfWork()).GetByIdWithoutItems(3).Number);
        }

        [Fact]
        public void GisGmpIdentifiersOfAJuridicalPersonAndOfNoPerson()
        {
            // The expected identifiers are "2" followed by INN and KPP, and "200" followed by INN
            // and KPP. The natural-person identifier FL1 is "ОТСУТСТВУЕТ".
            Save(new JuridicalPerson { Name = "ООО РОМАШКА", Inn = "7707083893", Kpp = "773601001", IsActive = true });

            var viewModel = new ShowPersonGISGMPIdentifierViewModel(1);
            Assert.False(viewModel.isFL);
            Assert.Equal("27707083893773601001", viewModel.UL);
            Assert.Equal("2007707083893773601001", viewModel.UL201);
            Assert.Equal("ОТСУТСТВУЕТ", viewModel.FL1);
            // Id 99 does not exist. The view model then treats the person as a natural person, and
            // the juridical identifier is "ОТСУТСТВУЕТ".
            var missing = new ShowPersonGISGMPIdentifierViewModel(99);
            Assert.True(missing.isFL);
            Assert.Equal("ОТСУТСТВУЕТ", missing.UL201);
        }

        [Fact]
        public void ImportedPayersGetTheNextCaseNumberAndKnownOnesAreFound()
        {
            // Stored person with number 41 and INN 500100732259. The second proxy repeats that
            // INN, and the new numbers are expected to follow 41.
            Save(new PhysicalPerson { Name = "ПЕТРОВ П П", Surname = "ПЕТРОВ", Number = 41, Version = 1, Inn = "500100732259", IsActive = true });
            var proxies = new List<PersonProxy>
            {
                new PersonProxy { Group = "физ", Name = "Иванов Иван Иванович", PhysGroup = "ИП", Sex = "М", Inn = "", BirthDateString = "01.02.1980" },
                new PersonProxy { Group = "Физ", Name = "Петров Пётр", Sex = "", Inn = "500100732259" },
                new PersonProxy { Group = "юр", Name = "ООО Ромашка", Inn = "7707083893" }
            };

            // Group matching ignores case, since "физ" and "Физ" both give physical persons. Names
            // are upper-cased, and PhysGroup is put before the name.
            var physical = new PhysicalPersonCreater(proxies).CreatePersonsList();
            var juridical = new JuridicalPersonCreater(proxies).CreatePersonsList();

            Assert.Equal(2, physical.Count);
            Assert.Equal("ИП ИВАНОВ ИВАН ИВАНОВИЧ", physical[0].Name);
            Assert.Equal(new long?[] { 42, 43 }, physical.Select(x => x.Number));
            // The proxy with PhysGroup set is expected to get type 2, and the one without it type
            // 3.
            Assert.Equal(2L, physical[0].PhysicalPersonType_Id);
            Assert.Equal(3L, physical[1].PhysicalPersonType_Id);
            Assert.Equal("ООО РОМАШКА", juridical[0].Name);
            var finder = new PersonFinder();
            // PersonFinder matches the second proxy to the stored person through the shared INN.
            // The new individual and the company have no match.
            Assert.False(finder.IsAlredyExists(physical[0]));
            Assert.True(finder.IsAlredyExists(physical[1]));
            Assert.False(finder.IsAlredyExists(juridical[0]));

            // Of the three proxies, the one matching the stored person is skipped, so two are
            // added. The stored numbers become 41, 42 and 43.
            Assert.Equal(2, PayerImporter.Save(proxies));
            Assert.Equal(new long?[] { 41, 42, 43 }, new PersonDAO(new UnitOfWork()).GetAll().Select(e => e.Number).OrderBy(e => e));
        }

        [WpfFact("PaymentDocumentPrintViewModel (RangeListCollectionView)")]
        public void PaymentOrderPrintStoresItsQrCodeWithTheSumAndPayerName()
        {
            // The print view model needs reference data from the Data folder beside the test
            // assembly and a signed-in user before it can be built.
            Program.LoadReferenceData(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Data", "ReferenceData.xml"));
            Program.SignIn("admin");
            Save(new PhysicalPerson { Name = "ИВАНОВ ИВАН ИВАНОВИЧ", Surname = "ИВАНОВ", IsActive = true });
            var form = new WinForms.PaymentDocumentPrintWinForm();
            var viewModel = new Forms.PaymentDocument.PaymentDocumentPrintViewModel(new PersonDAO(new UnitOfWork()).GetAll().Single().Id, true, form);
            // A price of 150.5 is expected in the QR text as "Sum=150.50", with two decimals.
            viewModel.Price = 150.5m;
            viewModel.PrintQRCode = true;

            viewModel.OkCommand.Execute(null);

            var code = Assert.Single(new UnitOfWork().DbSet<QRCode>().ToList());
            Assert.True(code.IsPP);
            Assert.Contains("|Sum=150.50|", code.Code);
            // The payer's single Name "ИВАНОВ ИВАН ИВАНОВИЧ" is split into its three words as
            // last, first and middle name.
            Assert.Contains("|lastName=ИВАНОВ|firstName=ИВАН|middleName=ИВАНОВИЧ", code.Code);
        }

        [Fact]
        public void QrJournalShowsCodesOfTheInspectorsOfOneInspectorate()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                // Inspectorates are saved first so that Ids 1 and 2 exist before the inspectors
                // point at them.
                unitOfWork.Add(new Inspectorate { Name = "Своя" });
                unitOfWork.Add(new Inspectorate { Name = "Чужая" });
                unitOfWork.SaveChanges();
                unitOfWork.Add(new Inspector { Name = "Свой", Inspectorate_Id = 1 });
                unitOfWork.Add(new Inspector { Name = "Чужой", Inspectorate_Id = 2 });
                unitOfWork.SaveChanges();
                var codes = new QRCodeDAO(unitOfWork);
                // Three codes are created: two for inspector 1 (inspectorate 1) and one for
                // inspector 2 (inspectorate 2).
                foreach (var inspector in new long[] { 1, 2, 1 })
                {
                    var code = codes.Create();
                    code.Inspector_Id = inspector;
                    code.Code = "ST00012|Name=" + inspector;
                }
                unitOfWork.SaveChanges();
            }
            // Get(1) is expected to return both codes of inspectorate 1's inspector. The code of
            // the other inspectorate is not among them.
            Assert.Equal(2, new QRCodeDAO(new UnitOfWork()).Get(1).Count(e => e.Code == "ST00012|Name=1"));
        }

        [Fact]
        public void ClaimStateIsKeptPerInspectorate()
        {
            var provider = new ClaimStateProvider();
            // The settings file is deleted before and after the test, so no state from another run
            // is read or left behind.
            File.Delete(provider.Path);
            try
            {
                Assert.Null(provider.GetState().RayonNumber);
                provider.SaveState(new ClaimState { RayonNumber = 7, PO_Bank = 3 });
                // A second save for the same inspectorate replaces the first, so GetAll holds one
                // entry with RayonNumber 8.
                provider.SaveState(new ClaimState { RayonNumber = 8, PO_Bank = 3 });
                // Switching Current.Inspectorate makes GetState return an empty state, because
                // saved values belong to the previous inspectorate.
                Current.Inspectorate = new Inspectorate { Name = "Другая инспекция" };
                Assert.Null(provider.GetState().PO_Bank);

                Assert.Equal(8, Assert.Single(provider.GetAll()).RayonNumber);
            }
            finally
            {
                File.Delete(provider.Path);
            }
        }

        [Fact]
        public void PrivatePayerIsListedAndFoundByHisFullName()
        {
            var proxies = new List<PersonProxy> { new PersonProxy { Group = "физ", Name = "Петров Пётр Петрович", Sex = "М", BirthDateString = "01.02.1980" } };

            // The first import adds one person under the upper-cased full name. Repeating the same
            // proxy adds none, because the person is now found.
            Assert.Equal(1, PayerImporter.Save(proxies));
            Assert.Equal("ПЕТРОВ ПЁТР ПЕТРОВИЧ", new PersonViewDAO(new UnitOfWork(false)).GetAllLight().Single().Name);
            Assert.Equal(0, PayerImporter.Save(proxies));
        }

        [Fact]
        public void FoundOwnerCarriesCitizenshipGroupInspectorateCodeAndCarCounts()
        {
            var inspectorate = new Inspectorate { Code = 7, Name = "Районная" };
            var country = new Country { Name = "БЕЛАРУСЬ", CountryCode = 112 };
            using (var unitOfWork = new UnitOfWork(false))
            {
                unitOfWork.Add(inspectorate);
                unitOfWork.Add(country);
                // Three cars belong to case number 5, and one of them has a deregistration date.
                // They are expected to count as 2 registered and 1 archived.
                unitOfWork.Add(new PersonGroup { Name = "Физическое лицо" });
                unitOfWork.Add(new CarView { PersonNumber = 5 });
                unitOfWork.Add(new CarView { PersonNumber = 5 });
                unitOfWork.Add(new CarView { PersonNumber = 5, DeregistrationDate = new DateTime(2024, 1, 1) });
                unitOfWork.SaveChanges();
            }
            // country.Id and inspectorate.Id are read after the SaveChanges above, so they hold
            // the stored Ids.
            Save(new PhysicalPerson { Name = "ИП ПЕТРОВ П П", Surname = "ПЕТРОВ", Number = 5, Citizenship_Id = country.Id, Inspectorate_Id = inspectorate.Id });

            var person = new PersonViewDAO(new UnitOfWork(false)).GetAllLight().Single();

            // The light view joins the person to the country name, group name and inspectorate
            // code, and counts cars by person number.
            Assert.Equal(new object[] { "БЕЛАРУСЬ", "Физическое лицо", 7, 2, 1 },
                new object[] { person.Citizenship, person.PersonGroupName, person.InspectorateCode, person.RegisteredCarCount, person.ArchivedCarCount });
        }

        [Fact]
        public void OwnerFileOfTheUniversalQueryIsNamedAfterAnOwnerWithDotsInTheName()
        {
            // A unique temp folder makes the single-file check below see only this test's output.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            object app = ExcelHelper.OpenWorkbook();
            var book = ExcelHelper.GetXlc(PrintTypeConsts.PrintAllCarByPerson, ref app, true);
            ExcelHelper.SetCell(ExcelHelper.GetSheet(book, 1), 1, 1, "СВЕДЕНИЯ о наличии самоходных машин и прицепов к ним за ИП ПЕТРОВ П.П");

            // The name keeps its dots, and ".xlsx" is appended. The trailing ".П" is not taken as
            // an extension.
            ExcelHelper.ReleaseExcelWithSpecifiedNameAndPath(ref app, book, StringParser.DeleteInvalidSymbolsForTheFileName("ИП ПЕТРОВ П.П"), folder, true);

            Assert.Equal(new[] { "ИП ПЕТРОВ П.П.xlsx" }, Directory.GetFiles(folder).Select(Path.GetFileName));
            Directory.Delete(folder, true);
        }
    }
}
