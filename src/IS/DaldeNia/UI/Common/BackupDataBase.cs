using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.DAL.Common;
using System.Reflection;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Backs up, restores and packs SQL Server databases through SMO; every public operation
    /// reports failure through its result and message rather than by throwing.
    /// </summary>
    public class BackupDataBase
    {
        /// <summary>
        /// Вывод резервной базы в нужную директорию
        /// </summary>
        /// <param name="databaseName"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="serverName"></param>
        /// <param name="destinationPath"></param>
        /// <param name="setProgress"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public bool PrepearToSendDB(string databaseName, string userName, string password, string serverName, string destinationPath, string destinationPathforBackup, SetProgress setProgress, out string errorMessage)
        {
            bool result = false;
            errorMessage = "";
            try
            {
                ServerConnection sc = new ServerConnection(serverName, userName, password);
                Server ABZserver = new Server(sc);

                // The format string has no placeholders, so the name is always "Send_<db>.bak" and
                // each run reuses the same file on the server.
                string backupDir = string.Format("Send_" + databaseName + ".bak", databaseName, DateTime.Now);
                backupDir = backupDir.Replace(' ', '_');

                // The path is built from the server's BackupDirectory, so this process must be
                // able to read and delete files at that path when it is not on the local machine.
                backupDir = ABZserver.BackupDirectory + @"\" + backupDir;
                //удаление предыдущего Бэкапа если он существует
                if (File.Exists(backupDir))
                {
                    // Deleting the old file first, together with Initialize, keeps the archive to
                    // a single backup set.
                    File.Delete(backupDir);
                }

                Backup Restore = new Backup {Action = BackupActionType.Database, BackupSetDescription = "ArchiveDataBase:" + DateTime.Now.ToShortDateString(),
                                             BackupSetName = "Archive", Database = databaseName };

                BackupDeviceItem backupDevice = new BackupDeviceItem(backupDir, DeviceType.File);
                // This changes a database property in the local SMO object only; it is never sent
                // to the server because Alter is not called.
                ABZserver.Databases[databaseName].AutoShrink = true;
                Restore.Initialize = true;
                //Устанавливаем запись контрольной суммы в носитель резервной копии
                Restore.Checksum = true;
                //Продолжать выполнение резервной копии в случае выполнения ошибки
                Restore.ContinueAfterError = true;
                //Добавляем устройство для проведения операци резервного копирования
                Restore.Devices.Add(backupDevice);
                Restore.Incremental = false;

                Restore.ExpirationDate = DateTime.Now.AddDays(3);

                Restore.LogTruncation = BackupTruncateLogType.Truncate;
                //Не перезаписывать носитель резервной копии – данные добавляются на фрагмент уже записанных данных.
                Restore.FormatMedia = false;
                //задаем как часто выполнять событие Complete в % 
                Restore.PercentCompleteNotification = 10;
                //Регистрация обработчикa СOmplete, он выполняется после завершения резервного копирования
                Restore.PercentComplete += new PercentCompleteEventHandler(setProgress);
                //Выполняем резервное копирование SQL сервера
                Restore.SqlBackup(ABZserver);


                // The connection must be closed before the .bak is read back and zipped.
                sc.Disconnect();

                string path = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\DataBase\";
                if (File.Exists(path + @"\BaseForSend.zip"))
                {
                    // This clears BaseForSend.zip under the program folder, but the archive is
                    // written to destinationPath, so the two only match when destinationPath is
                    // that folder.
                    File.Delete(path + @"\BaseForSend.zip");
                }

                // File.Create overwrites any existing BaseForSend.zip in destinationPath.
                using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream oZipStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(destinationPath + @"\BaseForSend.zip")))
                {
                    byte[] buffer = new byte[4096];
                    ICSharpCode.SharpZipLib.Zip.ZipEntry oZipEntry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(Path.GetFileName(backupDir));

                    oZipStream.PutNextEntry(oZipEntry);

                    using (FileStream oFileStream = File.OpenRead(backupDir))
                    {
                        int nSourceBytes;
                        do
                        {
                            nSourceBytes = oFileStream.Read(buffer, 0, buffer.Length);
                            // The last pass writes 0 bytes when Read returns 0, which ends the
                            // loop without adding data.
                            oZipStream.Write(buffer, 0, nSourceBytes);
                        } while (nSourceBytes > 0);
                    }

                    // Finish writes the zip central directory; without it the archive cannot be
                    // opened.
                    oZipStream.Finish();
                    oZipStream.Close();
                }

                result = true;
            }
            catch (Exception ex)
            {
                errorMessage = ExceptionHelper.GetFullMessage(ex);
            }
            return result;
        }

        /// <summary>
        /// Установка даты следующего бэкапа
        /// </summary>
        public void SetNextDate()
        {
            using (new UnitOfWork(false))
            {
                // Example: with PeriodBackup = 7, the next backup is due 7 days from now.
                ClientOptionManager.NextDateBackup = DateTime.Now.AddDays(ClientOptionManager.PeriodBackup);
                ClientOptionManager.Save();
            }
        }

        /// <summary>
        /// Архивирование базы данных
        /// </summary>
        /// <param name="databaseName"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="serverName"></param>
        /// <param name="destinationPath"></param>
        /// <param name="setProgress"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public bool BackupDatabase(string databaseName, string userName, string password, string serverName, string destinationPath, SetProgress setProgress, out string errorMessage)
        {
	        bool result = true;
	        try
            {
                ServerConnection conn = new ServerConnection(serverName, userName, password);
                // Zero means no connect timeout, so a server that cannot be reached can block this
                // call.
                conn.ConnectTimeout = 0;
                Server ABZserver = new Server(conn);

                errorMessage = "";
                // The timestamp to the second gives each archive its own file name, e.g.
                // "Archive_Db_date_05_03_2020_14_30_00.bak".
                string backupDir = string.Format("Archive_{0}_date_{1:dd_MM_yyyy_HH_mm_ss}.bak", databaseName, DateTime.Now);
                backupDir = backupDir.Replace(' ', '_');

                backupDir = ABZserver.BackupDirectory + @"\" + backupDir;

                Backup Restore = new Backup {Action = BackupActionType.Database, BackupSetDescription = "ArchiveDataBase:" + DateTime.Now.ToShortDateString(),
                                             BackupSetName = "Archive", Database = databaseName };

                BackupDeviceItem backupDevice = new BackupDeviceItem(backupDir, DeviceType.File);
                Database dbInfo = ABZserver.Databases[databaseName];
                Restore.Initialize = true;
                //Устанавливаем запись контрольной суммы в носитель резервной копии
                Restore.Checksum = true;
                //Продолжать выполнение резервной копии в случае выполнения ошибки
                Restore.ContinueAfterError = true;
                //Добавляем устройство для проведения операци резервного копирования
                Restore.Devices.Add(backupDevice);
                Restore.Incremental = false;

                Restore.RetainDays = 1;

                Restore.LogTruncation = BackupTruncateLogType.Truncate;
                //Не перезаписывать носитель резервной копии – данные добавляются на фрагмент уже записанных данных.
                Restore.FormatMedia = false;
                //задаем как часто выполнять событие Complete в % 
                Restore.PercentCompleteNotification = 10;
                //Регистрация обработчикa СOmplete, он выполняется после завершения резервного копирования
                Restore.PercentComplete += new PercentCompleteEventHandler(setProgress);

                var DataDir = ABZserver.BackupDirectory;

                //Выполняем резервное копирование SQL сервера
                Restore.SqlBackup(ABZserver);

                // File.Copy does not overwrite, so it throws if a file with the same name is
                // already in destinationPath.
                File.Copy(backupDir, destinationPath + @"\" + Path.GetFileName(backupDir));

                // The server-side copy is deleted only after a successful copy; if the copy fails,
                // the .bak stays in BackupDirectory.
                File.Delete(backupDir);
            }
	        catch (Exception e)
	        {
                errorMessage = ExceptionHelper.GetFullMessage(e);
                errorMessage += Environment.NewLine + @"Возможно у вас не хватает прав на доступ к резервной копии. Для проверки прав нажмите кнопку ""Проверка прав доступа"".";
                result = false;
	        }
	        return result;
        }

        /// <summary>
        /// Восстановление из бэкапа
        /// </summary>
        /// <param name="databaseName"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="serverName"></param>
        /// <param name="destinationPath"></param>
        /// <param name="setProgress"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public bool Restore(string databaseName, string userName, string password, string serverName, string destinationPath, SetProgress setProgress, out string errorMessage)
        {
            bool result = true;
            try
            {                
                // Keeps the file name with its leading backslash, e.g. "C:\in\x.bak" gives
                // "\x.bak", which is why no separator is added below.
                string backupDir = destinationPath.Remove(0, destinationPath.LastIndexOf(@"\"));
                errorMessage = "";
                ServerConnection sc = new ServerConnection(serverName, userName, password);
                Server ABZserver = new Server(sc);
                // Ends all sessions on the target database so the restore can take it.
                ABZserver.KillAllProcesses(databaseName);
                backupDir = ABZserver.BackupDirectory + backupDir;

                if (File.Exists(backupDir))
                {
                    // An existing file with the same name in BackupDirectory is left untouched;
                    // the chosen file is copied in under a unique name instead.
                    backupDir = Path.Combine(Path.GetDirectoryName(backupDir), Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(backupDir));
                }
                File.Copy(destinationPath, backupDir);

                Restore RestoreBase = new Restore {Action = RestoreActionType.Database, Database = databaseName};
                
                BackupDeviceItem backupDevice = new BackupDeviceItem(backupDir, DeviceType.File);
                RestoreBase.Devices.Add(backupDevice);
                // With ReplaceDatabase true the restore overwrites an existing database, even one
                // that was backed up from a different source.
                RestoreBase.ReplaceDatabase = true;
                RestoreBase.PercentCompleteNotification = 10;
                RestoreBase.PercentComplete += new PercentCompleteEventHandler(setProgress);
                RestoreBase.SqlRestore(ABZserver);
                
                // The file in BackupDirectory is the copy made by this call, so it is deleted.
                File.Delete(backupDir);
            }
            catch (Exception ex)
            {
                errorMessage = ExceptionHelper.GetFullMessage(ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Its signature matches PercentCompleteEventHandler so a handler can be wrapped directly.
        /// </summary>
        public delegate void SetProgress(object sender, PercentCompleteEventArgs e);
    }
}
