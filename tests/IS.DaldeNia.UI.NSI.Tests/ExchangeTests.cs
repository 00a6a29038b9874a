/*
 * Covers three exchange paths: messages with files sent between inspectorates, CYNODOR requests
 * and their recall sent through SMEVAgent and recorded in SmevService, and imports of quadcopter
 * recognition folders into QuadcopterFile and QuadcopterCar rows. StoreInspectors seeds two
 * inspectorates with four inspectors and makes the first inspector the current user;
 * StoreViolation and WriteFolder prepare violations and temporary XML folders. Each test then
 * works through view models, DAOs, BLLs or QuadcopterFileAdapter and reads the result back through
 * a fresh UnitOfWork. The database is cleared before every test, while SmevService is cleared only
 * where its messages are counted.
 */
using System.IO;
using System.Linq;
using System;
using System.Collections.Generic;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.BLL.NSI.Adapter;
using IS.DaldeNia.BLL.NSI.Param;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.DTO.NSI;
using IS.DaldeNia.Core.Data.CYNODORService;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.SMEV;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels.CYNODORService;
using Stubs.SMEV;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.CYNODORService;
using Stubs.Database;
using Xunit;

namespace IS.DaldeNia.UI.NSI.Tests
{
    /// <summary>
    /// Передача файлов между инспекциями, запросы в ФССП через СМЭВ, файлы квадрокоптера
    /// </summary>
    [Collection("Database")]
    public class ExchangeTests
    {
        /// <summary>
        /// Minimal IEditView handed to the view models. DeleteMessage returns true, so any
        /// confirmation they ask for goes ahead without a dialog.
        /// </summary>
        private class View : IEditView
        {
            public bool DeleteMessage()
            {
                return true;
            }
        }

        /// <summary>
        /// Exposes the protected Save(true) of the compose view model as Send, and gives the base
        /// constructor a View so no window is needed.
        /// </summary>
        private class ComposeViewModel : MessageFileExchangeEditViewModel
        {
            public ComposeViewModel(ExecuteType executeType, FileExchangeMessage item)
                : base(executeType, item, new View())
            {
            }

            public bool Send()
            {
                return Save(true);
            }
        }

        /// <summary>
        /// Empties the in-memory tables before each test. Current is not reset here, so tests that
        /// need a sender call StoreInspectors first.
        /// </summary>
        public ExchangeTests()
        {
            InMemoryDatabase.Clear();
        }

        /// <summary>
        /// Seeds an inspectorate of code 0 with two active inspectors and one of code 5 with one
        /// active and one deleted inspector. Callers index the returned array: 0 sender, 1
        /// colleague, 2 recipient, 3 deleted.
        /// </summary>
        private static Inspector[] StoreInspectors()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var main = new Inspectorate { Code = 0, Name = "Областная" };
                var district = new Inspectorate { Code = 5, Name = "Районная" };
                var inspectors = new[]
                {
                    new Inspector { Login = "sender", FullName = "Петров Пётр Петрович", Inspectorate = main },
                    new Inspector { Login = "colleague", FullName = "Сидоров Иван", Inspectorate = main },
                    new Inspector { Login = "recipient", FullName = "Иванов Иван", Inspectorate = district },
                    new Inspector { Login = "gone", FullName = "Уволен", Inspectorate = district, IsUserDeleted = true }
                };
                foreach (var inspector in inspectors)
                {
                    unitOfWork.Add(inspector);
                }
                unitOfWork.SaveChanges();
                // Set after SaveChanges, so the current inspector and inspectorate already carry
                // their ids.
                Current.Inspector = inspectors[0];
                Current.Inspectorate = main;
                return inspectors;
            }
        }

        /// <summary>
        /// A message addressed to every inspectorate reaches each active inspector except the
        /// sender; the deleted inspector is left out, so the recipients are colleague and
        /// recipient.
        /// </summary>
        [Fact]
        public void FileSentToInspectoratesReachesItsInspectorsAndDownloadsBack()
        {
            var inspectors = StoreInspectors();
            var localFile = Path.GetTempFileName();
            File.WriteAllText(localFile, "протокол");
            var compose = new ComposeViewModel(ExecuteType.Execute, null);
            // Recipients are given as a comma-separated list of inspectorate ids; joining all ids
            // of InspectorateList addresses both inspectorates.
            compose.SelectedRecipients[0].Inspectorates = string.Join(", ", compose.InspectorateList.Select(x => x.Id));
            compose.Model.FileExchange.Add(new FileExchange { LocalFilePath = localFile, FileName = "протокол.txt" });
            var error = string.Empty;

            // The file is uploaded first, which fills its FilePath; Send then stores the message
            // pointing at that uploaded copy.
            Assert.True(new FileExchangeDAO(new UnitOfWork()).SendFile(compose.Model.FileExchange.Single(), ref error));
            Assert.True(compose.Send());

            var received = new FileExchangeMessageDAO(new UnitOfWork()).GetAll(inspectors[2].Id).Single();
            Assert.True(received.IsIncoming);
            Assert.Equal("протокол.txt", received.ListFiles);
            Assert.Equal(new[] { "colleague", "recipient" }, received.InspectorRecipient.Select(x => x.InspectorRecipient.Login).OrderBy(x => x));
            // Show mode on the received message rebuilds the compose card for reading.
            var read = new ComposeViewModel(ExecuteType.Show, received);
            // The sender is shown as surname and initials, followed by the inspectorate code and
            // name.
            Assert.Equal("Петров П. П. 0 Областная", read.InspectorSender);
            Assert.Equal(2, read.SelectedRecipients[0].SelectedInspectorates.Count);
            // Reads the file back by the path recorded in the message, proving that the upload and
            // the message refer to the same copy.
            var stream = new SMEVFileTransferHelper().GetFile(read.FileExchangeCollection.Single().Model.FilePath, EnumFileModelType.FileModelSmallFiles, ref error);
            Assert.Equal("протокол", new StreamReader(stream).ReadToEnd());
        }

        /// <summary>
        /// Deleting is per inspector: a recipient removes only his own link, while the sender
        /// removes the message together with every recipient link.
        /// </summary>
        [Fact]
        public void RecipientDeletesOnlyHisCopyAndSenderDeletesTheMessage()
        {
            var inspectors = StoreInspectors();
            using (var unitOfWork = new UnitOfWork(false))
            {
                var message = new FileExchangeMessage { InspectorSender_Id = inspectors[0].Id, DateSend = DateTime.Now };
                // Both links point at the same message; the sender has no link of his own.
                message.InspectorRecipient.Add(new FileExchangeMessageInspectorRecipient(0, inspectors[1].Id, false, null));
                message.InspectorRecipient.Add(new FileExchangeMessageInspectorRecipient(0, inspectors[2].Id, false, null));
                unitOfWork.Add(message);
                unitOfWork.SaveChanges();
            }
            var id = new UnitOfWork().DbSet<FileExchangeMessage>().Single().Id;

            // No SaveChanges follows, and the next read already sees the change, so DeleteMessage
            // commits by itself.
            new FileExchangeMessageDAO(new UnitOfWork(false)).DeleteMessage(id, inspectors[2].Id);
            Assert.Empty(new FileExchangeMessageDAO(new UnitOfWork()).GetAll(inspectors[2].Id));
            Assert.Single(new FileExchangeMessageDAO(new UnitOfWork()).GetAll(inspectors[1].Id));

            new FileExchangeMessageDAO(new UnitOfWork(false)).DeleteMessage(id, inspectors[0].Id);
            Assert.Empty(new FileExchangeMessageDAO(new UnitOfWork()).GetAll(inspectors[1].Id));
            Assert.Empty(new UnitOfWork().DbSet<FileExchangeMessageInspectorRecipient>().ToList());
        }

        /// <summary>
        /// A local path that does not exist makes SendFile return false, put the file name in the
        /// error text and leave FilePath unset.
        /// </summary>
        [Fact]
        public void MissingLocalFileIsNotSent()
        {
            var error = string.Empty;
            var file = new FileExchange { LocalFilePath = Path.Combine(Path.GetTempPath(), "нет-такого-файла.txt"), FileName = "нет-такого-файла.txt" };

            Assert.False(new FileExchangeDAO(new UnitOfWork()).SendFile(file, ref error));
            Assert.Contains("нет-такого-файла.txt", error);
            Assert.Null(file.FilePath);
        }

        /// <summary>
        /// Seeds a violation by the given inspector and, when asked, a decision with fine, UIN and
        /// activation date. Of the two CYNODOR recipients it adds, only code 50002 matches the
        /// inspectorate's territory code. Returns the violation id.
        /// </summary>
        private static long StoreViolation(Inspector inspector, bool withDecision)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                // The code is set both on the inspector's inspectorate object, which
                // StoreInspectors also made Current.Inspectorate, and on the row found in this
                // unit of work, which is what SaveChanges writes.
                inspector.Inspectorate.TerritoryCYNODORCode = "50002";
                unitOfWork.Find<Inspectorate>(inspector.Inspectorate_Id.Value).TerritoryCYNODORCode = "50002";
                unitOfWork.Add(new CYNODORRequestServiceReciepient { CodeVKSP = "50001", Name = "ОСП Центральный" });
                unitOfWork.Add(new CYNODORRequestServiceReciepient { CodeVKSP = "50002", Name = "ОСП Северный" });
                var violation = new AdministrativeViolation { ViolatorType = 1, ViolatorName = "Сидоров Иван", ViolatorBirthDate = new DateTime(1980, 3, 15), Inspector_Id = inspector.Id, Inspectorate_Id = inspector.Inspectorate_Id };
                unitOfWork.Add(violation);
                if (withDecision)
                {
                    unitOfWork.Add(new AdministrationViolationDecision { AdministrativeViolation = violation, FineSum = 2000.50m, UIN = "18810150261010000001", ActivateDate = new DateTime(2026, 10, 21) });
                }
                unitOfWork.SaveChanges();
                return violation.Id;
            }
        }

        /// <summary>
        /// The request card is filled from the violation and its decision. The agent sends the
        /// request and stores it as Sent. A recall built from the sent request goes out as a second
        /// message and marks the request Recalled.
        /// </summary>
        [Fact]
        public void RequestFromViolationIsParsedSentAndRecalled()
        {
            var inspectors = StoreInspectors();
            var violationId = StoreViolation(inspectors[0], true);
            var decisionId = new UnitOfWork().DbSet<AdministrationViolationDecision>().Single().Id;
            // Cleared here because the assertions count every message it holds.
            SmevService.Clear();

            // The object array passes the violation id and the decision id in that order; the
            // decision id also becomes the document number.
            var card = new CYNODORRequestServiceEditViewModel(ExecuteType.Add, null, new View(), new object[] { violationId, decisionId });
            Assert.Equal("Сидоров Иван", card.Model.PersonName);
            Assert.Equal(new DateTime(1980, 3, 15), card.Model.PersonBirthDate);
            Assert.Equal(2000.50m, card.Model.iDSum);
            Assert.Equal(new DateTime(2026, 10, 21), card.Model.ActivateDate);
            Assert.Equal(decisionId.ToString(), card.Model.DocumentNumber);
            Assert.Equal("50002", card.Model.CodeCynodor);

            var agent = new SMEVAgent();
            // CynodorRequest builds the request from the violation, and CynodorRequestMain sends
            // it with the card's values. The message carries the inspectorate's territory code,
            // not the other recipient's code.
            agent.CynodorRequestMain(agent.CynodorRequest(violationId), card.Model, violationId, inspectors[0].Id, decisionId, card.Model.CodeCynodor);
            Assert.Contains("<RecipientCode>50002</RecipientCode>", SmevService.Messages.Single().Content);
            // Requests are listed by inspectorate and date; the one just made is the only one
            // dated today.
            var sent = new CYNODORRequestServiceDAO(new UnitOfWork()).GetAll(inspectors[0].Inspectorate_Id.Value, DateTime.Today, null).Single();
            Assert.Equal(CYNODORRequestServiceConsts.Sent, sent.StatusType);

            // The recall card takes the sent request id and a cancel type, reports IsCancel, and
            // copies the UIN of the decision the request came from.
            var cancel = new CYNODORRequestCancelEditViewModel(ExecuteType.Add, null, new View(), new object[] { sent.Id, CYNODORRequestServiceCancelTypeConsts.I_REQ_SPI_REFUSE });
            Assert.True(cancel.IsCancel);
            Assert.Equal("18810150261010000001", cancel.Model.UIN);
            agent.CynodorRequestMainCancel(agent.CynodorRequestCancel(sent.Id, 1), cancel.Model, sent.Id, inspectors[0].Id, 1);
            var recalled = new CYNODORRequestServiceDAO(new UnitOfWork()).GetById(sent.Id);
            Assert.True(recalled.IsIssueCancel);
            Assert.Equal(CYNODORRequestServiceConsts.Recalled, recalled.StatusType);
            // One request plus one recall gives exactly two messages.
            Assert.Equal(2, SmevService.Messages.Count);
        }

        /// <summary>
        /// Without a decision, CynodorRequest throws ApplicationException, and its message says no
        /// decision exists.
        /// </summary>
        [Fact]
        public void ViolationWithoutDecisionGivesNoRequest()
        {
            var violationId = StoreViolation(StoreInspectors()[0], false);

            var error = Assert.Throws<ApplicationException>(() => new SMEVAgent().CynodorRequest(violationId));
            Assert.Contains("нет постановления", error.Message);
        }

        /// <summary>
        /// Creates a fresh random folder under the temp path with a fixed inner folder name, writes
        /// each text as partN.xml in argument order, and returns the paths in that order. The
        /// import takes the file's name from that inner folder.
        /// </summary>
        private static List<string> WriteFolder(params string[] files)
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Облёт 20.11")).FullName;
            var paths = new List<string>();
            for (var i = 0; i < files.Length; i++)
            {
                paths.Add(Path.Combine(folder, "part" + i + ".xml"));
                File.WriteAllText(paths[i], files[i]);
            }
            return paths;
        }

        /// <summary>
        /// Two recognised plates are checked against two registrations; the expected results show
        /// select types 0 all, 1 found, 2 not found and 3 archived. Plate 7777 matches a
        /// registration made only after the flight, so it starts as not found. Refreshing it with a
        /// later date finds it, and archiving moves it out of type 0 into type 3.
        /// </summary>
        [Fact]
        public void QuadcopterFolderIsImportedAndCarsAreSelectedFoundNotFoundAndArchived()
        {
            StoreInspectors();
            using (var unitOfWork = new UnitOfWork(false))
            {
                unitOfWork.Add(new CarOperation { NumberGRZ = "1234", SeriaGRZ = "АВ", RegionNumberGRZ = "50", RegistrationDate = new DateTime(2020, 1, 1) });
                unitOfWork.Add(new CarOperation { NumberGRZ = "7777", SeriaGRZ = "МС", RegionNumberGRZ = "50", RegistrationDate = new DateTime(2026, 12, 1) });
                unitOfWork.SaveChanges();
            }
            // The series in the first part is lower case and still matches the stored upper-case
            // series. Only the first part carries VideoDate, which becomes the file's date.
            var paths = WriteFolder(
                "<QuadcopterRecognition VideoDate=\"2026-11-20T10:00:00\"><Car Number=\"1234\" Seria=\"ав\" Region=\"50\" Time=\"2026-11-20T10:05:00\" /></QuadcopterRecognition>",
                "<QuadcopterRecognition><Car Number=\"7777\" Seria=\"МС\" Region=\"50\" Time=\"2026-11-20T10:09:00\" /></QuadcopterRecognition>");

            var adapter = new QuadcopterFileAdapter(paths);

            Assert.True(adapter.ResultSave.IsSaved);
            Assert.True(string.IsNullOrEmpty(adapter.ResultSave.Message));
            Assert.Equal("Облёт 20.11", adapter.QuadcopterFile.Name);
            Dictionary<string, object> ht;
            // Read with default query parameters; only one file exists.
            var files = new QuadcopterFileBLL(Current.UserRights, new UnitOfWork()).GetData(new Platform.Core.Data.Infrastructure.ParamQuery.BaseQueryParam(), out ht);
            Assert.Equal(new DateTime(2026, 11, 20, 10, 0, 0), files.Single().VideoDate);
            // One BLL and one unit of work serve all the selects below, so a change made through
            // them is seen by the later calls.
            var unit = new UnitOfWork(false);
            var bll = new QuadcopterCarBLL(Current.UserRights, unit);
            Func<int, string[]> select = type => bll.GetData(new QuadcopterCarQueryParam { QuadcopterFile_Id = files[0].Id, SelectType = type }, out ht).Select(x => x.NumberGRZ).ToArray();
            Assert.Equal(new[] { "1234", "7777" }, select(0));
            Assert.Equal(new[] { "1234" }, select(1));
            Assert.Equal(new[] { "7777" }, select(2));

            var notFound = bll.GetData(new QuadcopterCarQueryParam { QuadcopterFile_Id = files[0].Id, SelectType = 2 }, out ht).Single();
            // Re-searches the row with a date after the later registration; from then on both cars
            // count as found.
            bll.ChangeAndRefreshFind(new QuadcopterCarDTO(notFound), new DateTime(2026, 12, 5));
            Assert.Equal(new[] { "1234", "7777" }, select(1));
            bll.ChangeArchive(notFound.Id);
            Assert.Equal(new[] { "7777" }, select(3));
            Assert.Equal(new[] { "1234" }, select(0));
        }

        /// <summary>
        /// The id passed is the operation's, which links to the car through Car_Id. The stealing
        /// search returns the stealing whose period contains the given date. After the return date,
        /// an empty Stealing with a null DateStealing comes back rather than null, and a null id
        /// likewise gives an empty CarView.
        /// </summary>
        [Fact]
        public void RecognisedCarShowsItsRegisteredCarAndTheStealingOnTheDate()
        {
            CarView car = new CarView { VIN = "BELARUS82100001" };
            var operation = new CarOperation();
            using (var unitOfWork = new UnitOfWork(false))
            {
                unitOfWork.Add(car);
                unitOfWork.SaveChanges();
                operation.Car_Id = car.Id;
                unitOfWork.Add(operation);
                unitOfWork.Add(new Stealing { Car_Id = car.Id, DateStealing = new DateTime(2026, 11, 1), DateReturn = new DateTime(2026, 11, 25) });
                unitOfWork.SaveChanges();
            }
            var bll = new QuadcopterCarBLL(Current.UserRights, new UnitOfWork());

            var view = bll.GetCarViewByQuadcopterCarId(operation.Id, new DateTime(2026, 11, 20));

            Assert.Equal("BELARUS82100001", view.VIN);
            Assert.Equal(new DateTime(2026, 11, 1), bll.GetStealingByCarView(view, new DateTime(2026, 11, 20)).DateStealing);
            Assert.Null(bll.GetStealingByCarView(view, new DateTime(2026, 11, 26)).DateStealing);
            Assert.Null(bll.GetCarViewByQuadcopterCarId(null, new DateTime(2026, 11, 20)).VIN);
        }

        /// <summary>
        /// The second part is cut off, so the whole import fails: IsSaved is false, the message
        /// names part1.xml, and no car from the valid first part is stored.
        /// </summary>
        [Fact]
        public void BrokenQuadcopterFileStopsTheImport()
        {
            var paths = WriteFolder("<QuadcopterRecognition><Car Number=\"1234\" /></QuadcopterRecognition>", "<QuadcopterRecognition>");

            var adapter = new QuadcopterFileAdapter(paths);

            Assert.False(adapter.ResultSave.IsSaved);
            Assert.Contains("part1.xml", adapter.ResultSave.Message);
            Assert.Empty(new UnitOfWork().DbSet<QuadcopterCar>().ToList());
        }

        /// <summary>
        /// In Show mode the card loads the stored resolution by id and shows all three fields
        /// read-only. The first field shows a text chosen from SpiType 1; the others show docName
        /// and divName as stored.
        /// </summary>
        [Fact]
        public void ResolutionCardShowsTheStoredResolutionReadOnly()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                unitOfWork.Add(new CYNODORResolutionSPI { SpiType = 1, docName = "Постановление о возбуждении ИП", divName = "ОСП Северный" });
                unitOfWork.SaveChanges();
            }
            string[] texts = null;
            var readOnly = false;
            var form = new CYNODORRequestServiceSPIEditWinForm();
            form.Shown += (sender, e) =>
            {
                // The cast throws if any of these named controls is not a TextBox.
                var edits = new[] { "edit1", "edit2", "edit7" }.Select(x => (System.Windows.Forms.TextBox)form.Controls.Find(x, true)[0]).ToArray();
                texts = edits.Select(x => x.Text).ToArray();
                readOnly = edits.All(x => x.ReadOnly);
                ((EditFormButtonsControl)form.Controls.Find("editFormButtonsControl1", true)[0]).btnCancel.PerformClick();
            };

            form.Execute(ExecuteType.Show, new CYNODORResolutionSPI { Id = 1 });

            Assert.Equal(new[] { "О возбуждении ИП", "Постановление о возбуждении ИП", "ОСП Северный" }, texts);
            Assert.True(readOnly);
        }

        /// <summary>
        /// Plate 1284 matches nothing. Typing 1234 into the row and refreshing writes the corrected
        /// number to the stored car and searches again, which now finds the registration.
        /// </summary>
        [Fact]
        public void RecognisedCarIsSearchedAgainWithThePlateTypedInItsRow()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                unitOfWork.Add(new CarOperation { NumberGRZ = "1234", SeriaGRZ = "АВ", RegionNumberGRZ = "50", RegistrationDate = new DateTime(2020, 1, 1) });
                unitOfWork.SaveChanges();
            }
            var adapter = new QuadcopterFileAdapter(WriteFolder("<QuadcopterRecognition><Car Number=\"1284\" Seria=\"АВ\" Region=\"50\" /></QuadcopterRecognition>"));
            var bll = new QuadcopterCarBLL(Current.UserRights, new UnitOfWork(false));
            Dictionary<string, object> ht;
            // SelectType 2 picks the not-found rows; the DTO wraps the single one for editing.
            var row = new QuadcopterCarDTO(bll.GetData(new QuadcopterCarQueryParam { QuadcopterFile_Id = adapter.QuadcopterFile.Id, SelectType = 2 }, out ht).Single());

            row.NumberGRZ = "1234";
            bll.ChangeAndRefreshFind(row, new DateTime(2026, 11, 20));

            var car = new UnitOfWork().DbSet<QuadcopterCar>().Single();
            Assert.Equal("1234", car.NumberGRZ);
            Assert.True(car.IsFind);
        }

        /// <summary>
        /// Loads the reference data file next to the test assembly and signs in as admin, whose
        /// rights must include IN and DL on QuadcopterFileSet. The Photo attribute names an image
        /// in the same folder; its bytes become an image of the car that ImageControlViewModel can
        /// read. Deleting the file leaves no file, car or Photocopy rows.
        /// </summary>
        [Fact]
        public void SeededUserImportsAFileWithItsPhotosAndDeletesItWithItsCars()
        {
            Program.LoadReferenceData(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Data", "ReferenceData.xml"));
            Program.SignIn("admin");
            Assert.True(Current.UserHasRights("QuadcopterFileSet", "IN") && Current.UserHasRights("QuadcopterFileSet", "DL"));
            var paths = WriteFolder("<QuadcopterRecognition><Car Number=\"1234\" Seria=\"АВ\" Region=\"50\" Photo=\"frame1.jpg\" /></QuadcopterRecognition>");
            // Written after WriteFolder, so the image sits in the folder the import reads from.
            File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(paths[0]), "frame1.jpg"), new byte[] { 1, 2, 3 });

            var adapter = new QuadcopterFileAdapter(paths);

            var car = new UnitOfWork().DbSet<QuadcopterCar>().Single();
            Assert.Equal(new byte[] { 1, 2, 3 }, new ImageControlViewModel("QuadcopterCar", car.Id, true).Images.Single().Image);
            using (var unitOfWork = new UnitOfWork(false))
            {
                var dao = new QuadcopterFileDAO(unitOfWork);
                dao.DeleteAndCommit(dao.GetById(adapter.QuadcopterFile.Id));
            }
            Assert.Empty(new UnitOfWork().DbSet<QuadcopterFile>());
            Assert.Empty(new UnitOfWork().DbSet<QuadcopterCar>());
            Assert.Empty(new UnitOfWork().DbSet<Photocopy>());
        }

        /// <summary>
        /// The car list form for the imported file keeps its plate text boxes in step with the
        /// current item; moving to the last car must update both boxes.
        /// </summary>
        [WpfFact("QuadcopterCarDataViewModel (RangeListCollectionView)")]
        public void QuadcopterCarListShowsThePlateOfTheCurrentCar()
        {
            StoreInspectors();
            var adapter = new QuadcopterFileAdapter(WriteFolder("<QuadcopterRecognition VideoDate=\"2026-11-20T10:00:00\"><Car Number=\"1234\" Seria=\"АВ\" Region=\"50\" Time=\"2026-11-20T10:05:00\" /><Car Number=\"7777\" Seria=\"МС\" Region=\"50\" Time=\"2026-11-20T10:09:00\" /></QuadcopterRecognition>"));
            using (var form = new IS.DaldeNia.UI.NSI.WinForms.QuadcopterCarDataWinForm())
            {
                // Opens the list with the file id and a reference date, and no parent item.
                form.Execute(DataFormExecuteType.Open, null, adapter.QuadcopterFile.Id, null, new DateTime(2026, 11, 20));
                form.ViewModel.DataCollection.MoveCurrentToLast();

                var current = (QuadcopterCarDTO)form.ViewModel.DataCollection.CurrentItem;
                Assert.Equal(current.NumberGRZ, form.Controls.Find("teGRZcarNum", true)[0].Text);
                Assert.Equal(current.SeriaGRZ, form.Controls.Find("teGRZcarS", true)[0].Text);
            }
        }
    }
}
