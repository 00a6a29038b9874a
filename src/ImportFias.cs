/*
 * Loads DBF files from a chosen directory into SQL Server tables of the "DaldeNiaFIAS" database
 * and reports progress through the ImportFiasReaded event. The public entry points
 * (ImportAddressObject, ImportHouses, ImportRooms) call ImportAddress, which sets
 * currentObjectStatus, finds the files for the object type with GetFiles and opens a connection
 * for SaveToTable. SaveToTable maps table columns to DBF field names with GetFieldIndex,
 * optionally truncates the table and drops its indexes, then streams rows from
 * DBFBulkReaderListFiles into SqlBulkCopy and recreates the indexes. Directory must be set before
 * any import, and currentObjectStatus, set at the start of ImportAddress, prefixes most messages
 * raised afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.Common;
using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.DAL.Common;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using System.Threading;

namespace IS.DaldeNia.UI.NSI
{
    public class ImportFias
    {
        #region Классы
        public class FieldIndex
        {
            public Int32 index;
            public String fieldName;
        }

        /// <summary>
        /// Аргументы события о ходе импорта справочников фиас
        /// </summary>
        public class ImportFiasEventArgs
        {
            /// <summary>
            /// Сообщение о ходе загрузки.
            /// </summary>
            public string Message { get; }
            /// <summary>
            /// Это сообщение об ошибке?
            /// </summary>
            public bool IsError { get; }
            /// <summary>
            /// Количество обработанных записей(наприер файлов).
            /// </summary>
            public int? CountReaded { get; }
            /// <summary>
            /// Добавить к индикатору выполнения?
            /// </summary>
            public bool AddProgress { get; }

            /// <summary>
            /// Сообщение о ходе загрузки.
            /// </summary>
            /// <param name="mes"></param>
            /// <param name="isError">Это сообщение об ошибке?</param>
            /// <param name="count">Количество обработанных записей(наприер файлов).</param>
            /// <param name="addProgress">Добавить к индикатору выполнения?</param>
            public ImportFiasEventArgs(string mes, bool isError, int? count, bool addProgress = false)
            {
                Message = mes;
                IsError = isError;
                //Если метод вызывается для добавления к индиакору выполнения,
                //то количество обработанных записей не задается
                if (!addProgress) CountReaded = count;
                // Example: new ImportFiasEventArgs(msg, false, 1, true) gives AddProgress true and
                // CountReaded null, while (msg, true, 0) gives CountReaded 0 and AddProgress
                // false.
                AddProgress = addProgress;
            }
        }
        #endregion

        #region Поля и свойства
        #region Постоянные поля

        /// <summary>
        /// Определение имени и типа справочника
        /// </summary>
        private Dictionary<FiasObjectEnum, FiasObject> dictTypeFiasObject = new Dictionary<FiasObjectEnum, FiasObject>
        {
            {
                FiasObjectEnum.AddressObject,
                new FiasObject("ADDROB[0-9]{2}.DBF", "FiasAddressObjectSet")
            },
            {
                FiasObjectEnum.House,
                new FiasObject("HOUSE[0-9]{2}.DBF", "HouseFiasSet")
            },
            {
                FiasObjectEnum.Room,
                new FiasObject("ROOM[0-9]{2}.DBF", "RoomFiasSet")
            },
            {
                FiasObjectEnum.AddressObjectType,
                new FiasObject("SOCRBASE.DBF", "AddressObjectTypeSet")
            },
            {
                FiasObjectEnum.OperationStatus,
                new FiasObject("OPERSTAT.DBF", "OperationStatusFiasSet")
            },
            {
                FiasObjectEnum.CenterStatus,
                new FiasObject("CENTERST.DBF", "CenterStatusSet")
            },
            {
                FiasObjectEnum.EstateStatus,
                new FiasObject("ESTSTAT.DBF", "EstateStatusSet")
            },
            {
                FiasObjectEnum.StructureStatus,
                new FiasObject("STRSTAT.DBF", "StructureStatusSet")
            }
        };

        /// <summary>
        /// Перечисление типов импортируемых объектов фиас
        /// </summary>
        private enum FiasObjectEnum
        {
            /// <summary>
            /// Each member is a key of dictTypeFiasObject; the first three map to per-region files
            /// with a two-digit suffix, and the other five are single reference files, all five
            /// imported by ImportReferences.
            /// </summary>
            AddressObject,
            House,
            Room,
            AddressObjectType,
            OperationStatus,
            CenterStatus,
            EstateStatus,
            StructureStatus
        }

        #endregion

        #region Подсчитанные
        /// <summary>
        /// Содержит информацию о типе справочника:
        /// его имя(для поиска файла) и его имя в базе данных.
        /// </summary>
        private struct FiasObject
        {
            /// <summary>
            /// A regular expression, not a wildcard, matched unanchored and case-sensitively in
            /// GetFiles; "." matches any character, so "HOUSE[0-9]{2}.DBF" matches "HOUSE05.DBF"
            /// but not "house05.dbf".
            /// </summary>
            public string patternFile;
            /// <summary>
            /// Used as the SqlBulkCopy destination and passed to the DBF reader, which picks its
            /// row filter by this name: the three *FiasSet names get required-column and actuality
            /// checks, while the reference table names reach the branch that accepts every row.
            /// </summary>
            public string tableName;

            public FiasObject(string PatternFile, string TableName)
            {
                patternFile = PatternFile;
                tableName = TableName;
            }
        }

        /// <summary>
        /// DAO-класс для работы с фиас.
        /// </summary>
        private FiasDAO fiasDao;
        /// <summary>
        /// Токен для прерывания импорта
        /// </summary>
        private CancellationToken _cancellationToken;
        /// <summary>
        /// Текущее состояния 
        /// </summary>
        private string currentObjectStatus { get; set; }


        #endregion
        /// <summary>
        /// Директория с файлами
        /// </summary>
        private DirectoryInfo _directory { get; set; }
        /// <summary>
        /// Директория с файлами
        /// </summary>
        public DirectoryInfo Directory
        {
            get { return _directory; }
            // GetFiles calls _directory.GetFiles() with no null check, so this must be assigned
            // before any import or a NullReferenceException follows.
            set { _directory = value; }
        }


        #endregion
        #region События
        /// <summary>
        /// Событие, информирующее о ходе загрузки. 
        /// </summary>
        public event ImportStateHandler ImportFiasReaded;

        /// <summary>
        /// Делегат, обрабатывающий событие, информирующее о ходе загрузки.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void ImportStateHandler(object sender, ImportFiasEventArgs e);
        #endregion
        /// <summary>
        /// The single FiasDAO instance serves every connection string, truncation, deletion and
        /// index operation of this object.
        /// </summary>
        public ImportFias() {
            fiasDao = new FiasDAO();
        }

        /// <summary>
        /// Получает индексы столбцов из базы данных для привязки их к
        /// тем, которые будут браться из ДБФ-файла.
        /// </summary>
        /// <param name="tableName">Имя таблицы.</param>
        /// <returns></returns>
        private Dictionary<int, string> GetFieldIndex(string tableName)
        {
            string connectionStr = fiasDao.BuildConnectionString("DaldeNiaFIAS");
            Dictionary<int, string> indexList = new Dictionary<int, string>();
            using (SqlConnection con = new SqlConnection(connectionStr))
            {
                con.Open();
                // Returns one row per column of the named table with its column_id; the name is
                // sent as a parameter, and a null name is sent as an empty string.
                string queryFIAS = "select c.name,c.column_id,t.name from sys.columns c join sys.tables t on t.object_Id = c.object_Id where t.name = @tableName";

                SqlCommand cmd = new SqlCommand(queryFIAS, con);
                cmd.Parameters.AddWithValue("@tableName", tableName ?? string.Empty);
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // column_id is 1-based, so it is shifted to the 0-based ordinal SqlBulkCopy
                    // asks for; the name is uppercased because the reader's GetValue(i) looks up
                    // the current record by this name, and the DBF field names are used as keys
                    // there. Example: column_id 1 named "aoguid" becomes entry 0 → "AOGUID".
                    indexList.Add((int)reader.GetValue(1) - 1, ((string)reader.GetValue(0)).ToUpper());
                }
            }
            return indexList;
        }

        /// <summary>
        /// Ищет все файлы, удовлетворяющие регулярному выражению, и возвращает их список.
        /// </summary>
        /// <param name="patternFileName">Регулярное выражение для поиска</param>
        /// <param name="regionCode">Код региона для импорта, если он определен.</param>
        /// <returns></returns>
        private List<string> GetFiles(string patternFileName, int? regionCode)
        {
            // Only the top level of the directory is listed; subdirectories are not searched.
            FileInfo[] fiArr = _directory.GetFiles();
            //Образуется одна большая строка со всеми полными файловыми путями.
            string stringFullName = string.Join(",",
                fiArr
                    .Where(x => !regionCode.HasValue || x.Name.Contains(string.Format("{0:d2}", regionCode)))
                    .Select(x => x.FullName).ToList());
            // The filtered full paths are joined with commas into one string, and the pattern is
            // run over it. With regionCode 5, "{0:d2}" gives "05", so only names containing "05"
            // survive; with null, every file is kept.
            Regex patternRegex = new Regex(patternFileName);
            // Each match is only the matched substring, e.g. "ADDROB05.DBF" out of
            // "C:\fias\ADDROB05.DBF", so the folder part is lost here and rebuilt below.
            MatchCollection patterns = patternRegex.Matches(stringFullName);
            List<string> returnList = new List<string>();
            
            foreach (Match pattern in patterns)
            {
                // The path is rebuilt as the directory's string form plus a backslash plus the
                // matched name, and files are returned in match order, which is the order the
                // reader later opens them.
                returnList.Add(_directory?.ToString() + "\\" + pattern.Value);
            }

            return returnList;
        }
        
        /// <summary>
        /// Проводит импорт выбранного типа иммпортируемых объектов.
        /// </summary>
        /// <param name="TypeObject">Тип объекта, который необходимо импортировать.</param>
        /// <param name="RegionCode">Код региона, для которого выполняется импорт.</param>
        private void ImportAddress(FiasObjectEnum TypeObject, CancellationToken cancellationToken, int? RegionCode = null, bool IsDeleteBeforeInsert = true)
        {
            //Определение типа объекта для вывода сообщений.
            #region Установка текущего состояния
            switch (TypeObject)
            {
                case FiasObjectEnum.AddressObject:
                    {
                        this.currentObjectStatus = "Импорт адресных объектов.";
                        break;
                    }
                case FiasObjectEnum.House:
                    {
                        this.currentObjectStatus = "Импорт домов.";
                        break;
                    }
                case FiasObjectEnum.Room:
                    {
                        this.currentObjectStatus = "Импорт квартир/помещений.";
                        break;
                    }
                // The five reference types fall here and share the generic status text.
                default:
                    {
                        this.currentObjectStatus = "Импорт.";
                        break;
                    }
            }
            #endregion
            // Получение списка файлов, соответствующих шаблону.
            List<string> ListFiles = new List<string>();
            // Reference imports pass no region, so every file in the directory goes to the pattern
            // match.
            ListFiles = GetFiles(dictTypeFiasObject[TypeObject].patternFile, RegionCode);
            //Если файлы не найдены, выдается ошибка с сообщением.
            if (ListFiles.Count == 0)
            {
                string regExStr = dictTypeFiasObject[TypeObject].patternFile;
                if (!string.IsNullOrWhiteSpace(regExStr))
                {
                    // Builds a readable name for the error text; for House with RegionCode 5 this
                    // yields "HOUSE5.DBF" (not zero-padded), and without a region "HOUSE.DBF".
                    regExStr = regExStr.Replace("[0-9]{2}", RegionCode.HasValue ? RegionCode.ToString() : string.Empty);
                }

                string error =
                    this.currentObjectStatus +
                    ". Отсутствует файл " + regExStr;
                //Если есть обработчик, то ошибка выводится в окно загрузки.
                if (ImportFiasReaded != null)
                {
                    // The handler sees the error text first; the exception thrown next stops the
                    // caller, so with ImportAddressObject a missing reference file prevents the
                    // address-object import.
                    ImportFiasReaded(this, new ImportFiasEventArgs(error, true, 0));
                }
                
                throw new Exception(error);
            }

            // The connection is opened here and closed in finally; SaveToTable only borrows it for
            // SqlBulkCopy.
            SqlConnection connection = new SqlConnection(fiasDao.BuildConnectionString("DaldeNiaFIAS"));
            connection.Open();
            try
            {
                SaveToTable(ListFiles, TypeObject, connection, IsDeleteBeforeInsert, cancellationToken);
            }
            catch (Exception exc)
            {
                // The caller gets a plain Exception carrying only the message; the original
                // exception type and stack are not kept as inner exception.
                throw new Exception(exc.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Проводит импорт адресных объектов.
        /// </summary>
        public void ImportAddressObject(CancellationToken cancellationToken)
        {
            // Reference tables are imported first, each truncated and refilled, before the address
            // objects.
            this.ImportReferences();
            this.ImportAddress(FiasObjectEnum.AddressObject, cancellationToken);
        }

        /// <summary>
        /// Удаляет все дома по выбранным регионам.
        /// </summary>
        public void DeleteHouseByRegion(List<int> RegionCodes)
        {
            // Regions are deleted one at a time; DeleteByRegion rethrows, so a failure stops the
            // loop and leaves later regions untouched.
            foreach (int regionCode in RegionCodes)
            {
                this.DeleteByRegion(FiasObjectEnum.House, regionCode);
            }
        }

        /// <summary>
        /// Удаляет все квартиры по выбранным регионам.
        /// </summary>
        public void DeleteRoomByRegion(List<int> RegionCodes)
        {
            foreach (int regionCode in RegionCodes)
            {
                this.DeleteByRegion(FiasObjectEnum.Room, regionCode);
            }
        }

        /// <summary>
        /// Удаляет записи фиас по коду региона.
        /// </summary>
        /// <param name="TypeObject">Тип удаляемого объекта.</param>
        /// <param name="RegionCode">Код региона, для которого будет выполняться удаление.</param>
        private void DeleteByRegion(FiasObjectEnum TypeObject, int RegionCode)
        {
            // Stays empty for any type other than House or Room, and then no DAO delete call is
            // made either.
            string deletedObjName = string.Empty;
            switch (TypeObject)
            {
                case FiasObjectEnum.House:
                    {
                        deletedObjName = "домов";
                        break;
                    }
                case FiasObjectEnum.Room:
                    {
                        deletedObjName = "квартир";
                        break;
                    }
            }

            try
            {
                // The delete runs inside a UnitOfWork scope created with false; the event is
                // raised inside it before the DAO call.
                using (new UnitOfWork(false))
                {
                    if (this.ImportFiasReaded != null)
                    {
                        // addProgress is true, so the count 1 is dropped and CountReaded stays
                        // null.
                        this.ImportFiasReaded(this, new ImportFiasEventArgs(
                            string.Format("Удаление {0} для региона {1}", deletedObjName, RegionCode), false, 1, true));
                    }

                    switch (TypeObject)
                    {
                        case FiasObjectEnum.House:
                            {
                                this.fiasDao.DeleteHousesByRegion(RegionCode);
                                break;
                            }
                        case FiasObjectEnum.Room:
                            {
                                this.fiasDao.DeleteRoomsByRegion(RegionCode);
                                break;
                            }
                    }
                }
            }
            catch (Exception e)
            {
                if (ImportFiasReaded != null)
                {
                    this.ImportFiasReaded(this, new ImportFiasEventArgs(
                        string.Format("Загрузка прервана. Ошибка при удалении " +
                            deletedObjName + ". Повторите попытку позже, либо обратитесь в техподдержку."), true, 0));
                }

                // The original exception is reduced to its message, prefixed with the object name.
                throw new Exception(string.Format("Ошибка при удалении " + deletedObjName + ": " + e.Message));
            }
        }

        /// <summary>
        /// Проводит импорт домов(ImportFias)
        /// </summary>
        public void ImportHouses(bool TruncalteAll, int? RegionCode, bool deleteByRegion, CancellationToken token,
                                    string programPath = null)
        {
            // при необходимости создание БД
            if (!fiasDao.CheckExistFiasDB())
            {
                // The database is created on demand before anything is deleted or imported;
                // programPath is passed through unchanged.
                fiasDao.CreateFiasDataBase(false, programPath);
            }

            _cancellationToken = token;
            // Region deletion needs both the flag and a region code; with deleteByRegion true but
            // RegionCode null nothing is deleted here.
            if (deleteByRegion && RegionCode.HasValue)
            {
                this.DeleteByRegion(FiasObjectEnum.House, RegionCode.Value);
            }

            // Cancellation is checked between the region delete and the import; if requested,
            // ThrowIfCancellationRequested throws OperationCanceledException and the method leaves
            // at that point.
            if (token.IsCancellationRequested)
            {
                token.ThrowIfCancellationRequested();
                this.ImportFiasReaded(this, new ImportFiasEventArgs("Загрузка отменена.", false, 0));
                return;
            }

            // TruncalteAll becomes IsDeleteBeforeInsert: true empties the whole HouseFiasSet
            // table, independent of the per-region delete above.
            this.ImportAddress(FiasObjectEnum.House, token, RegionCode, TruncalteAll);
        }

        /// <summary>
        /// Проводит импорт квартир(ImportFias)
        /// </summary>
        public void ImportRooms(bool TruncalteAll, int? RegionCode, bool deleteByRegion, CancellationToken token)
        {
            // Unlike ImportHouses, this path neither checks that the database exists nor checks
            // the token before importing; cancellation is seen only by the reader.
            _cancellationToken = token;
            if (deleteByRegion && RegionCode.HasValue)
            {
                this.DeleteByRegion(FiasObjectEnum.Room, RegionCode.Value);
            }
            this.ImportAddress(FiasObjectEnum.Room, token, RegionCode, TruncalteAll);
        }

        /// <summary>
        /// Проводит импорт вспомогательных таблиц
        /// </summary>
        private void ImportReferences()
        {
            // Reference files are imported without region filtering and with
            // CancellationToken.None, so they cannot be cancelled, and each table is truncated
            // first by the default argument.
            this.ImportAddress(FiasObjectEnum.AddressObjectType, CancellationToken.None);
            this.ImportAddress(FiasObjectEnum.CenterStatus, CancellationToken.None);
            this.ImportAddress(FiasObjectEnum.EstateStatus, CancellationToken.None);
            this.ImportAddress(FiasObjectEnum.OperationStatus, CancellationToken.None);
            this.ImportAddress(FiasObjectEnum.StructureStatus, CancellationToken.None);
        }

        /// <summary>
        /// Проверяет наличия домов по региону
        /// </summary>
        public bool CheckHouseByRegion(int RegionCode)
        {
            return fiasDao.CheckHouseByRegion(RegionCode);
        }

        /// <summary>
        /// Проверяет наличие квартир по региону
        /// </summary>
        public bool CheckRoomsByRegion(int RegionCode)
        {
            return fiasDao.CheckRoomsByRegion(RegionCode);
        }

        /// <summary>
        /// Сохраняет объекты в таблицу.
        /// </summary>
        /// <param name="ListFiles">Список файлов, соответствующих шаблону.</param>
        /// <param name="TypeObject">Тип объекта из списка.</param>
        /// <param name="ConnestionString">Подключение к базе данных.</param>
        /// <param name="IsDeleteBeforeInsert">Очищать таблицу перед импортом</param>
        /// <param name="cancellationToken">Отмена выполнения</param>
        private void SaveToTable(List<string> ListFiles, FiasObjectEnum TypeObject, SqlConnection ConnestionString,
            bool IsDeleteBeforeInsert, CancellationToken cancellationToken)
        {
            // The same name drives the column lookup, truncation, index handling and the reader's
            // row filter.
            string tableName = dictTypeFiasObject[TypeObject].tableName;
            Dictionary<int, string> indexList = GetFieldIndex(tableName);

            using (SqlBulkCopy bulk = new SqlBulkCopy(ConnestionString))
            {
                try
                {
                    if (this.ImportFiasReaded != null)
                    {
                        // This message is raised even when IsDeleteBeforeInsert is false; indexes
                        // are dropped in either case.
                        this.ImportFiasReaded(this, new ImportFiasEventArgs(this.currentObjectStatus + " Удаление старых данных..", false, 0, true));
                    }

                    if (IsDeleteBeforeInsert)
                    {
                        this.fiasDao.TruncateAll(tableName, "DaldeNiaFIAS");
                    }

                    // Indexes are dropped on every import and are only rebuilt by
                    // CreateIndexesByTable after the bulk copy.
                    this.fiasDao.DropIndexesByTable(tableName);
                }
                catch (Exception e)
                {
                    if (this.ImportFiasReaded != null)
                    {
                        this.ImportFiasReaded(this, new ImportFiasEventArgs(
                            this.currentObjectStatus + " Ошибка при удалении индексов. Повторите попытку позже, либо обратитесь в техподдержку.", true, 0));
                    }

                    // Both truncation and index-drop failures end here, so the message mentions
                    // indexes in either case.
                    throw new Exception(string.Format("Ошибка при удалении индексов: " + e.Message));
                }

                bulk.DestinationTableName = tableName;
                // BulkCopyTimeout is in seconds, so 9999 allows about two and three quarter hours
                // per WriteToServer call.
                bulk.BulkCopyTimeout = 9999;

                #region добавление данных

                // The reader's constructor opens the first file and reads its header at once,
                // which relies on ImportAddress having ensured at least one file; the
                // four-argument constructor leaves the reader's street dictionary empty.
                using (var DBFReader = new DBFBulkReaderListFiles(ListFiles, indexList, tableName, cancellationToken))
                {
                    // The reader raises Readed when it starts each file; CountReadedFiles is the
                    // file's 0-based position in ListFiles, so the second file reports 1.
                    DBFReader.Readed +=
                    delegate (object sender, BulkReaderEventArg e)
                    {
                        string readedFileName = Path.GetFileName(e.FileNameRead);
                        if (this.ImportFiasReaded != null)
                        {
                            this.ImportFiasReaded(this,
                                new ImportFiasEventArgs(
                                    this.currentObjectStatus + " Загрузка файла " + readedFileName +
                                    "...",
                                    false, e.CountReadedFiles, true));
                        }
                    };

                    try
                    {
                        // SqlBulkCopy pulls rows by calling the reader's Read and GetValue until
                        // Read returns false after the last file.
                        bulk.WriteToServer(DBFReader);
                        if (this.ImportFiasReaded != null)
                        {
                            // Raised only after WriteToServer has finished, so it follows the
                            // final write rather than starting it.
                            this.ImportFiasReaded(this,
                                new ImportFiasEventArgs(
                                    this.currentObjectStatus + " Сохранение в базу...",
                                    false, null, true));
                        }

                    }
                    catch (Exception ex)
                    {
                        // The reader's Read throws OperationCanceledException when the token is
                        // cancelled; this branch reports it and does not rethrow, so control goes
                        // on to index creation.
                        if (ex is OperationCanceledException)
                        {
                            ImportFiasReaded(this, new ImportFiasEventArgs("Загрузка отменена.", false, 0));
                        }
                        else
                        {
                            // Other failures close the reader's file and the bulk copy before
                            // reporting and rethrowing.
                            DBFReader.Dispose();
                            bulk.Close();
                            
                            if (this.ImportFiasReaded != null)
                            {
                                this.ImportFiasReaded(this,
                                    new ImportFiasEventArgs(
                                        "Загрузка прервана. Ошибка при обработке файлов. Повторите попытку позже, либо обратитесь в техподдержку.",
                                        true, 0));
                            }

                            throw new Exception(string.Format("Ошибка при обработке файлов: " + ex.Message));
                        }
                    }
                    finally
                    {
                        // Runs on every path, so the current DBF file is closed whether the copy
                        // succeeded, was cancelled or failed.
                        DBFReader.Dispose();
                        bulk.Close();
                    }
                }

                #endregion

                #region Создание индексов
                try
                {
                    // Indexes are recreated even after a cancelled load, so the table keeps its
                    // indexes with whatever rows were copied.
                    this.fiasDao.CreateIndexesByTable(tableName);
                    if (this.ImportFiasReaded != null)
                    {
                        // The success message is skipped when the import was cancelled, though the
                        // index rebuild above still ran.
                        if (!cancellationToken.IsCancellationRequested)
                        {
                            this.ImportFiasReaded(this,
                                new ImportFiasEventArgs(
                                    this.currentObjectStatus + " Загрука адресных элементов успешно завершена",
                                    false, 0, true));
                        }
                    }
                }
                catch (Exception e)
                {
                    if (this.ImportFiasReaded != null)
                    {
                        this.ImportFiasReaded(this,
                            new ImportFiasEventArgs(
                                "Загрузка прервана. Ошибка при создании индексов. Повторите попытку позже, либо обратитесь в техподдержку.",
                                true, 0));
                    }

                    // Index creation errors are reported with the generic interruption text and
                    // rethrown with the DAO message.
                    throw new Exception(string.Format("Ошибка при создании индексов: " + e.Message));
                }
                #endregion
            }
        }

        protected void CancelImport()
        {
           
        }
    }
}
