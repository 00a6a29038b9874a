using System.IO;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.ViewModels;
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
        private class View : IEditView
        {
        }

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

        public ExchangeTests()
        {
            InMemoryDatabase.Clear();
        }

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
                Current.Inspector = inspectors[0];
                Current.Inspectorate = main;
                return inspectors;
            }
        }

        [Fact]
        public void FileSentToInspectoratesReachesItsInspectorsAndDownloadsBack()
        {
            var inspectors = StoreInspectors();
            var localFile = Path.GetTempFileName();
            File.WriteAllText(localFile, "протокол");
            var compose = new ComposeViewModel(ExecuteType.Execute, null);
            compose.SelectedRecipients[0].Inspectorates = string.Join(", ", compose.InspectorateList.Select(x => x.Id));
            compose.Model.FileExchange.Add(new FileExchange { LocalFilePath = localFile, FileName = "протокол.txt" });
            var error = string.Empty;

            Assert.True(new FileExchangeDAO(new UnitOfWork()).SendFile(compose.Model.FileExchange.Single(), ref error));
            Assert.True(compose.Send());

            var received = new FileExchangeMessageDAO(new UnitOfWork()).GetAll(inspectors[2].Id).Single();
            Assert.True(received.IsIncoming);
            Assert.Equal("протокол.txt", received.ListFiles);
            Assert.Equal(new[] { "colleague", "recipient" }, received.InspectorRecipient.Select(x => x.InspectorRecipient.Login).OrderBy(x => x));
            var read = new ComposeViewModel(ExecuteType.Show, received);
            Assert.Equal("Петров П.П. 0 Областная", read.InspectorSender);
            Assert.Equal(2, read.SelectedRecipients[0].SelectedInspectorates.Count);
            var stream = new SMEVFileTransferHelper().GetFile(read.FileExchangeCollection.Single().Model.FilePath, EnumFileModelType.FileModelSmallFiles, ref error);
            Assert.Equal("протокол", new StreamReader(stream).ReadToEnd());
        }

        [Fact]
        public void MissingLocalFileIsNotSent()
        {
            var error = string.Empty;
            var file = new FileExchange { LocalFilePath = Path.Combine(Path.GetTempPath(), "нет-такого-файла.txt"), FileName = "нет-такого-файла.txt" };

            Assert.False(new FileExchangeDAO(new UnitOfWork()).SendFile(file, ref error));
            Assert.Contains("нет-такого-файла.txt", error);
            Assert.Null(file.FilePath);
        }
    }
}
