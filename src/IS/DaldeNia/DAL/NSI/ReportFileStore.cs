using System;
using System.IO;
using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Хранилище файлов шаблонов отчётов: файл получает имя в хранилище при отправке и читается по нему
    /// </summary>
    public static class ReportFileStore
    {
        /// <summary>
        /// Папка хранилища
        /// </summary>
        public static string Folder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DaldeNia", "ReportFiles");

        /// <summary>
        /// Кладёт файл в хранилище; path заменяется именем файла в хранилище
        /// </summary>
        public static bool Send(ref string path, ref string error)
        {
            try
            {
                Directory.CreateDirectory(Folder);
                var name = Guid.NewGuid() + Path.GetExtension(path);
                File.Copy(path, Path.Combine(Folder, name));
                path = name;
                return true;
            }
            catch (Exception exception)
            {
                error = "Не удалось передать файл в сервис запросов СМЭВ: " + ExceptionHelper.GetFullMessage(exception);
                return false;
            }
        }

        /// <summary>
        /// Читает файл хранилища в поток
        /// </summary>
        public static bool Receive(string path, out string error, Stream stream)
        {
            error = null;
            try
            {
                var bytes = File.ReadAllBytes(Path.Combine(Folder, path));
                stream.Write(bytes, 0, bytes.Length);
                return true;
            }
            catch (Exception exception)
            {
                error = "Не удалось получить файл из сервиса запросов СМЭВ: " + ExceptionHelper.GetFullMessage(exception);
                return false;
            }
        }
    }
}
