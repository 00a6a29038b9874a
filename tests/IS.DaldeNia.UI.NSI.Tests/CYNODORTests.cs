/*
 * Tests the ФССП request workflow end to end. A request XML file is written to a per-test temp
 * folder and loaded into a stored request with its items. Vehicle owners are then looked up for
 * each item in the reference data, and reply items and cars are linked back to the request. From
 * these records the reply XML, the reply file names, the UTM licence limitations and the cards are
 * produced. Every test starts from an emptied in-memory database loaded with the reference data
 * file and signed in as admin. Several tests also depend on ids following insertion order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.CYNODOR;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODOR;
using IS.DaldeNia.UI.NSI.WinForms;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Запросы ФССП: загрузка файла запроса, поиск владельцев, файл ответа, имена файлов ответа
    /// </summary>
    [Collection("Database")]
    public class CYNODORTests
    {
        /// <summary>
        /// Placeholders are the Query key, the IP key, the IP number, DebtorType, and any extra
        /// debtor attributes appended to the IP element.
        /// </summary>
        private const string Query = "<Query Key=\"{0}\" SPIFIO=\"ПЕТРОВ П.П.\" DocDate=\"2024-03-01\"><IP Key=\"{1}\" IPNum=\"{2}\" DebtorType=\"{3}\" {4} /></Query>";

        /// <summary>
        /// xUnit creates a new class instance per test, so each test gets its own folder with a
        /// fresh Guid.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cynodor-" + Guid.NewGuid().ToString("N"));

        public CYNODORTests()
        {
            InMemoryDatabase.Clear();
            Directory.CreateDirectory(_folder);
            // Owner lookups and the decision test need the reference data loaded before any
            // request is processed.
            Program.LoadReferenceData(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Data", "ReferenceData.xml"));
            Program.SignIn("admin");
        }

        private long Load(string queries, StringBuilder errors, bool byUtm = false)
        {
            var file = Path.Combine(_folder, "VLG_Z_1.xml");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<DataBlock Key=\"7\" FSSPTo=\"50\">\n" + queries + "\n</DataBlock>");
            using (var unitOfWork = new UnitOfWork(false))
            {
                var request = new CYNODORRequestDAO(unitOfWork).Create();
                // Format and content problems are written to the request's FileErrorText or thrown
                // as exceptions. The remaining arguments are passed through unchanged for every
                // test.
                CYNODORHelper.LoadRequestWithCheck(new GetFileItem { NameFile = file, ShortNameFile = "VLG_Z_1.xml" }, request, false, errors, false, false,
                    new List<CYNODORRequestItem>(), byUtm, (n, g) => { }, (s, g) => { }, "", 40, unitOfWork);
                unitOfWork.SaveChanges();
                return request.Id;
            }
        }

        [Fact]
        public void XmlRequestIsStoredAndItsErrorsNameTheLine()
        {
            var errors = new StringBuilder();
            var id = Load(string.Format(Query, 1, 11, "5/24/50001-ИП", 2, "DebtorName=\"ИВАНОВ ИВАН ИВАНОВИЧ\" DebtorINN=\"500100732250\"") + "\n"
                + string.Format(Query, 2, 12, "6/24/50001-ИП", 1, "DebtorName=\"ООО ВЕКТОР\" DebtorINN=\"7707083893\""), errors);

            var request = new CYNODORRequestDAO(new UnitOfWork()).GetById(id);
            Assert.Equal(41, request.Identity);
            // The DataBlock attributes are kept in Note as name=value pairs ending in "~", with
            // FSSPTo stored as CynodorTo.
            Assert.Equal("Key=7~CynodorTo=50~", request.Note);
            Assert.Equal(new[] { "ИВАНОВ ИВАН ИВАНОВИЧ", "ООО ВЕКТОР" }, request.CYNODORRequestItem.Select(x => x.Name));
            // DebtorType 2 maps to IsFiz true and DebtorType 1 to false.
            Assert.Equal(new bool?[] { true, false }, request.CYNODORRequestItem.Select(x => x.IsFiz));
            // The first debtor's INN is reported with its line, yet both items are still stored.
            Assert.Contains("ИНН 500100732250. Строка: 3", request.FileErrorText);

            var error = Assert.Throws<ApplicationException>(() => Load(string.Format(Query, 3, 13, "7/24", "X", "DebtorName=\"А\""), new StringBuilder()));
            Assert.Equal("Ошибка в запросе.Неверные данные в поле DebtorType: X Строка: 3", error.Message);
        }

        [Fact]
        public void OwnersFoundForStoredItemsAreExportedInTheReplyFile()
        {
            // Both debtors are identified by name and birth date only. The reference data holds a
            // vehicle owner for the first but not for the second.
            var id = Load(string.Format(Query, 1, 11, "5/24/50001-ИП", 2, "DebtorName=\"ИВАНОВ ИВАН ИВАНОВИЧ\" DebtorBirthDate=\"1980-02-01\"") + "\n"
                + string.Format(Query, 2, 12, "6/24/50001-ИП", 2, "DebtorName=\"СИДОРОВ С.С.\" DebtorBirthDate=\"1970-02-01\""), new StringBuilder());
            using (var unitOfWork = new UnitOfWork(false))
            {
                var request = new CYNODORRequestDAO(unitOfWork).GetById(id);
                var reply = new CYNODORReplyDAO(unitOfWork).Create();
                request.CYNODORReply = reply;
                var itemDAO = new CYNODORRequestItemDAO(unitOfWork);
                foreach (var item in request.CYNODORRequestItem)
                {
                    // Each found reply item is linked both ways to its request item and to the
                    // request's single reply, which is the structure the reply export reads.
                    foreach (var replyItem in itemDAO.FindReplyItems(item, true, true, unitOfWork))
                    {
                        item.CYNODORReplyItem = replyItem;
                        replyItem.CYNODORRequestItem = item;
                        replyItem.CYNODORReply = reply;
                    }
                }
                // The first item has one owner car. The second has no reply item, counted as 0.
                Assert.Equal(new[] { 1, 0 }, request.CYNODORRequestItem.Select(x => x.CYNODORReplyItem == null ? 0 : x.CYNODORReplyItem.CYNODORReplyCar.Count));
                new OptionDAO(unitOfWork).Get(1, 117).ValueData = "1";
                unitOfWork.SaveChanges();
            }

            string path;
            var file = Path.Combine(_folder, "reply.xml");
            // The reply document is built from records re-read in new units of work and saved to
            // disk before being parsed.
            CYNODORHelper.ReplyRequestWithCheck(new CYNODORRequestDAO(new UnitOfWork(false)).GetById(id), true, new UnitOfWork(false), out path).Save(file);
            var document = new XmlDocument();
            document.Load(file);

            Assert.Equal(new[] { "7", "50" }, new[] { document.DocumentElement.GetAttribute("Key"), document.DocumentElement.GetAttribute("CynodorTo") });
            var answers = document.DocumentElement.ChildNodes.Cast<XmlElement>().ToList();
            // The answer for the debtor with a car has AnswerType 1, and the one without has
            // AnswerType 2, in request order.
            Assert.Equal(new[] { "1", "2" }, answers.Select(x => x.GetAttribute("AnswerType")));
            Assert.Equal("5/24/50001-ИП", answers[0].GetAttribute("IPNum"));
            var car = (XmlElement)answers[0].SelectSingleNode("Data/SvedTS");
            // The vehicle details come from the owner's car in the reference data.
            Assert.Equal(new[] { "2015", "БЕЛАРУС-82.1" }, new[] { car.GetAttribute("MADE_YEAR"), car.GetAttribute("BRAND_NAME") });
        }

        [Fact]
        public void DeletedLocalReplyCarLeavesItsOwnersCars()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var item = new CYNODORRequestItem { Name = "ИВАНОВ ИВАН ИВАНОВИЧ", INN = "500100732259" };
                // Here the item has only an INN, so the owner must be found by it, and that sets
                // IsFindedOnINN.
                var replyItem = new CYNODORRequestItemDAO(unitOfWork).FindReplyItems(item, false, true, unitOfWork).Single();
                Assert.True(item.IsFindedOnINN);
                var carDAO = new CYNODORReplyCarDAO(unitOfWork);
                // The loop relies on DeleteFromLocal removing the car from
                // replyItem.CYNODORReplyCar. Without that, Count would never drop and the loop
                // would not end.
                while (replyItem.CYNODORReplyCar.Count > 0)
                {
                    carDAO.DeleteFromLocal(replyItem.CYNODORReplyCar.First());
                }
                unitOfWork.SaveChanges();
                Assert.Empty(unitOfWork.DbSet<CYNODORReplyCar>());
            }
        }

        [Fact]
        public void ReplyCarCardShowsTheOwnerOfTheRequestItemAndItemCardShowsTheDebtor()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var item = new CYNODORRequestItemDAO(unitOfWork).Create();
                item.Name = "ИВАНОВ ИВАН ИВАНОВИЧ";
                item.INN = "500100732259";
                item.Address = "КЛИН";
                item.NumIsp = "5/24/50001-ИП";
                var replyItem = new CYNODORReplyItemDAO(unitOfWork).Create();
                replyItem.CYNODORRequestItem = item;
                unitOfWork.Add(new CYNODORReplyCar { CYNODORReplyItem = replyItem, GRZ = "1234МО50" });
                unitOfWork.SaveChanges();
            }
            string[] texts = null;
            var carCard = new CYNODORReplyCarEditWinForm();
            carCard.Shown += (sender, e) =>
            {
                // The car card takes the owner name, INN and address from the linked request item,
                // not from the car itself.
                texts = new[] { "teOwnerName", "teINN", "teAddress", "teGRZ" }.Select(x => carCard.Controls.Find(x, true)[0].Text).ToArray();
                carCard.Close();
            };
            carCard.Execute(ExecuteType.Show, new CYNODORReplyCar { Id = 1 });
            Assert.Equal(new[] { "ИВАНОВ ИВАН ИВАНОВИЧ", "500100732259", "КЛИН", "1234МО50" }, texts);

            var itemCard = new CYNODORRequestItemEditWinForm();
            itemCard.Shown += (sender, e) =>
            {
                texts = new[] { "teName", "teNumIsp" }.Select(x => itemCard.Controls.Find(x, true)[0].Text).Concat(new[] { itemCard.Controls.Find("teUtmSerie", true)[0].Visible.ToString() }).ToArray();
                itemCard.Close();
            };
            // With the last argument false, the item card hides the driving licence serie field.
            itemCard.Execute(ExecuteType.View, new CYNODORRequestItem { Id = 1 }, null, false);
            Assert.Equal(new[] { "ИВАНОВ ИВАН ИВАНОВИЧ", "5/24/50001-ИП", "False" }, texts);
        }

        [Fact]
        public void ReplyFileNamesFollowTheRegionVariant()
        {
            // These static options are shared global state, so the test sets both before building
            // names.
            ClientOptionManager.CynodorFileName = "OTV";
            ClientOptionManager.CYNODORDepartmentCode = null;
            Func<string, bool, string> name = (variant, constraint) => new CYNODORFileNameCreater("VLG_Zp_1.xml", variant, new DateTime(2013, 12, 25)).CreateResponseFilename(constraint);
            // The Volgograd variant turns the Z of the request name into O and keeps "p".
            Assert.Equal("VLG_Op_1.xml", name("Volgograd", false));
            // The Krasnoyarsk variant keeps Z and uses "u" when the flag is true. With false it
            // answers with R and keeps "p".
            Assert.Equal("VLG_Zu_1.xml", name("Krasnoyarsk", true));
            Assert.Equal("VLG_Rp_1.xml", name("Krasnoyarsk", false));
            // An unknown variant gives no name at all.
            Assert.Null(name("Rostov", false));
            // A null variant swaps the prefix for CynodorFileName, "OTV".
            Assert.Equal("OTV_Zp_1.xml", name(null, false));
        }

        /// <summary>
        /// Creates a reply for the request and links its only item to the only owner match. Single
        /// throws if there are more items or matches.
        /// </summary>
        private CYNODORRequestItem FindOwners(UnitOfWork unitOfWork, long requestId)
        {
            var request = new CYNODORRequestDAO(unitOfWork).GetById(requestId);
            var reply = new CYNODORReplyDAO(unitOfWork).Create();
            request.CYNODORReply = reply;
            var item = request.CYNODORRequestItem.Single();
            var replyItem = new CYNODORRequestItemDAO(unitOfWork).FindReplyItems(item, true, true, unitOfWork).Single();
            item.CYNODORReplyItem = replyItem;
            replyItem.CYNODORRequestItem = item;
            replyItem.CYNODORReply = reply;
            unitOfWork.SaveChanges();
            return item;
        }

        [Fact]
        public void DeletedRequestStaysDeletedWithItsReply()
        {
            var id = Load(string.Format(Query, 1, 11, "5/24/50001-ИП", 2, "DebtorName=\"ИВАНОВ ИВАН ИВАНОВИЧ\" DebtorINN=\"500100732259\""), new StringBuilder());
            using (var unitOfWork = new UnitOfWork(false))
            {
                FindOwners(unitOfWork, id);
                var dao = new CYNODORRequestDAO(unitOfWork);
                // Deleting the request must also delete its items, reply items, reply cars and
                // reply, as checked below.
                dao.DeleteEntity(dao.GetById(id));
            }

            var check = new UnitOfWork(false);
            Assert.Null(new CYNODORRequestDAO(check).GetById(id));
            Assert.Empty(check.DbSet<CYNODORRequestItem>());
            Assert.Empty(check.DbSet<CYNODORReplyItem>());
            Assert.Empty(check.DbSet<CYNODORReplyCar>());
            Assert.Empty(check.DbSet<CYNODORReply>());
        }

        [Fact]
        public void UtmRequestLimitsTheDebtorsLicenceUntilItIsDeleted()
        {
            // The last argument true loads the file as a UTM request.
            var id = Load(string.Format(Query, 1, 11, "5/24/50001-ИП", 2, "DebtorName=\"ИВАНОВ ИВАН ИВАНОВИЧ\" DebtorBirthDate=\"1980-02-01\""), new StringBuilder(), true);

            // Loading a UTM request stores a licence limitation for the debtor, tied by id to the
            // stored request item.
            var limitation = new UnitOfWork().DbSet<UTMLImitationByFSSP>().Single();
            Assert.Equal(new[] { "ИВАНОВ ИВАН ИВАНОВИЧ", "5/24/50001-ИП" }, new[] { limitation.Name, limitation.NumIsp });
            Assert.Equal(new CYNODORRequestDAO(new UnitOfWork()).GetById(id).CYNODORRequestItem.Single().Id, limitation.CYNODORRequestItem_Id);

            var dao = new CYNODORRequestDAO(new UnitOfWork(false));
            // Deleting the request also removes that limitation.
            dao.DeleteEntity(dao.GetById(id));
            Assert.Empty(new UnitOfWork().DbSet<UTMLImitationByFSSP>());
        }

        [Fact]
        public void UtmRequestIsAnsweredWithTheDebtorsLicenceShownInTheItemCard()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                // The licence belongs to person number 2. The card below can show it only if the
                // owner found for this INN is that person.
                unitOfWork.Add(new CertificateWithPersonInfoView { PersonNumber = 2, SerieNumber = "СВ 000042", Categories = "B, C", IssueDate = new DateTime(2019, 4, 5) });
                unitOfWork.SaveChanges();
            }
            var id = Load(string.Format(Query, 1, 11, "5/24/50001-ИП", 2, "DebtorName=\"ИВАНОВ ИВАН ИВАНОВИЧ\" DebtorINN=\"500100732259\""), new StringBuilder(), true);
            CYNODORRequestItem item;
            using (var unitOfWork = new UnitOfWork(false))
            {
                item = FindOwners(unitOfWork, id);
            }

            var card = new CYNODORRequestItemEditViewModel(ExecuteType.View, item, null, true);

            // The serie and number are split from "СВ 000042" at the space, and the issue date is
            // shown as day.month.year.
            Assert.Equal(new[] { "СВ", "000042", "B, C", "05.04.2019" }, new[] { card.UtmSerie, card.UtmNumber, card.Category, card.IssueDate });
        }

        [Fact]
        public void DecisionIsAnsweredWithTheNamedCarOfTheInspectorateAndItsRegistrationData()
        {
            long requestId;
            using (var unitOfWork = new UnitOfWork(false))
            {
                // The car's VIN matches the requested item car below. Its PSM, SVR, leasing and
                // power values are expected to be copied into the reply car.
                var car = new CarView { Person_Id = 2, Inspectorate_Id = 1, VIN = "XTZ82100002", CurrentPsm = "ВЕ 123456", IssuedSvr = "СВ 654321", RegistrationDate = new DateTime(2020, 5, 6), IsInLeasing = true, LeasingContractNumber = "Л-15", EnginePowerLSRounded = 80, EnginePowerKWRounded = 59 };
                unitOfWork.Add(car);
                var request = new CYNODORRequestDAO(unitOfWork).Create();
                request.IsRequestByDecision = true;
                var item = new CYNODORRequestItemDAO(unitOfWork).Create();
                item.CYNODORRequest = request;
                item.Name = "ИВАНОВ ИВАН ИВАНОВИЧ";
                item.INN = "500100732259";
                item.PersonKey = "1";
                item.Num = "11";
                item.RequestByDecisionType_Id = RequestByDecisionTypeConsts.Restriction;
                unitOfWork.Add(new CYNODORRequestItemCar { CYNODORRequestItem = item, VIN = "XTZ82100002" });
                unitOfWork.SaveChanges();
                // The stealing record is added after the first SaveChanges because it needs
                // car.Id, which is assigned only on save.
                unitOfWork.Add(new Stealing { Car_Id = car.Id, DateStealing = new DateTime(2024, 1, 2) });
                unitOfWork.SaveChanges();
                requestId = request.Id;
            }
            using (var unitOfWork = new UnitOfWork(false))
            {
                var dao = new CYNODORRequestItemDAO(unitOfWork);
                var item = dao.GetWithItems(requestId, true).Single();

                item.CYNODORReplyItem = dao.FindReplyItems(item, true, true, unitOfWork).Single();
                var replyCar = item.CYNODORReplyItem.CYNODORReplyCar.Single();

                Assert.Equal(new[] { "XTZ82100002", "ВЕ 123456", "СВ 654321", "Л-15", "80", "59" }, new[] { replyCar.VIN, replyCar.Psm, replyCar.Svr, replyCar.Leasing, replyCar.EnginePowerHp, replyCar.EnginePowerKwh });
                // The registration date comes from the car and the stealing date from the Stealing
                // row.
                Assert.Equal(new DateTime?[] { new DateTime(2020, 5, 6), new DateTime(2024, 1, 2) }, new[] { replyCar.RegistrationDate, replyCar.StealingDate });
                // The reply car is linked to the same requested car object by VIN.
                Assert.Same(item.CYNODORRequestItemCar.Single(), replyCar.CYNODORRequestItemCar);
                string answerPath;
                var answer = CYNODORHelper.ReplyRequestWithCheck_ByDecision(item.CYNODORRequest, out answerPath);
                // The decision answer reports RestrictionResult "0" and an empty Key element for
                // the car.
                Assert.Equal(new[] { "0", "" }, new[] { answer.SelectSingleNode("//SvedTS/@RestrictionResult").Value, answer.SelectSingleNode("//SvedTS/Key").InnerText });
                var otherInspectorate = new CYNODORReplyItem { Person_Id = 2 };
                // Person 2 has a car, but this call with 901 adds no car to the reply item.
                dao.AddCarOnCYNODORReplyItem(otherInspectorate, unitOfWork, 901);
                Assert.Empty(otherInspectorate.CYNODORReplyCar);
            }
        }

        [WpfFact("CYNODORRequestDataWinForm (BindingSource над CYNODORRequestDataViewModel)")]
        public void RequestRowsAreColouredAsTheLegendSays()
        {
            var form = new CYNODORRequestDataWinForm();
            var grid = (DataGridControl)form.Controls.Find("gcRequest", true)[0];
            grid.DataSource = new List<CYNODORRequestView> { new CYNODORRequestView(), new CYNODORRequestView { IsReplied = true }, new CYNODORRequestView { IsReplied = true, IsExported = true } };
            form.Show();
            // The form is shown and messages are pumped so that the row formatting runs before the
            // colours are read.
            Application.DoEvents();
            var colours = grid.Rows.Cast<DataGridViewRow>().Select(x => x.DefaultCellStyle.BackColor).ToArray();
            form.Close();

            // A row that is neither replied nor exported is white, a replied row is yellow, and a
            // replied and exported row is gray.
            Assert.Equal(new[] { Color.White, Color.Yellow, Color.Gray }, colours);
        }

        [WpfFact("CYNODORRequestDataViewModel (RangeListCollectionView)")]
        public void RequestToolbarIsFilledAgainAfterSwitchingToUtmRequests()
        {
            using (var form = new IS.DaldeNia.UI.NSI.WinForms.CYNODORRequestDataWinForm())
            {
                // The form is opened first, and only then switched to UTM requests, so the toolbar
                // must be filled a second time.
                form.Execute(DataFormExecuteType.Open);
                ((IS.DaldeNia.UI.NSI.ViewModels.CYNODORRequestDataViewModel)form.ViewModel).IsRequestsByUtm = true;

                // The toolbar is a private field, read by reflection to get at its ToolStrip
                // items.
                var bar = (DevExpress.XtraBars.Bar)form.GetType().GetField("bmRequestBar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                var texts = bar.ToolStrip.Items.Cast<System.Windows.Forms.ToolStripItem>().Select(x => x.Text).ToList();
                Assert.Contains("Отметить", texts);
                Assert.Contains("Отметить все видимые записи", texts);
            }
        }
    }
}
