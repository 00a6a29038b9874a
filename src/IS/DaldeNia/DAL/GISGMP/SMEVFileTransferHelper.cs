using System;
using System.IO;
using Stubs.SMEV;

namespace IS.DaldeNia.DAL.GISGMP
{
    /// <summary>
    /// Передача файлов через файловое хранилище СМЭВ
    /// </summary>
    public class SMEVFileTransferHelper
    {
        /// <summary>
        /// Помещает файл в хранилище; возвращает путь к нему или null и текст ошибки
        /// </summary>
        public string PutFile(string localFilePath, EnumFileModelType fileModelType, ref string error)
        {
            try
            {
                return SmevService.PutFile(Path.GetFileName(localFilePath), File.ReadAllBytes(localFilePath));
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Поток файла из хранилища по пути; при ошибке null и текст ошибки
        /// </summary>
        public Stream GetFile(string filePath, EnumFileModelType fileModelType, ref string error)
        {
            try
            {
                return new MemoryStream(SmevService.GetFile(filePath));
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return null;
            }
        }
    }
}
