using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.GISGMP
{
    /// <summary>
    /// Файлы сообщений передачи файлов
    /// </summary>
    public class FileExchangeDAO : AbstractDAO<FileExchange>
    {
        public FileExchangeDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Отправляет файл в хранилище СМЭВ и запоминает путь к нему; при ошибке false и текст ошибки
        /// </summary>
        public bool SendFile(FileExchange file, ref string message)
        {
            var error = string.Empty;
            var path = new SMEVFileTransferHelper().PutFile(file.LocalFilePath, EnumFileModelType.FileModelSmallFiles, ref error);
            if (path == null)
            {
                message = "Не удалось передать файл " + file.FileName + ": " + error;
                return false;
            }
            file.FilePath = path;
            return true;
        }
    }
}
