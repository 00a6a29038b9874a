using System;
using System.IO;
using System.Data;
using System.Windows;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.DAL.NSI;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Streams rows of one or more DBF files of the same layout to SqlBulkCopy as a single
    /// sequence. Only Read, GetValue and FieldCount carry data; the other IDataRecord members
    /// return fixed values.
    /// </summary>
    public class DBFBulkReaderListFiles : IDataReader
    {
        #region Константы

        #endregion

        #region Поля и свойства

        private System.IO.FileStream FS;
        byte[] buffer;
        private int _FieldCount;
        int FieldsLength;
        string[] FieldName;
        string[] FieldType;
        byte[] FieldSize;
        byte[] FieldDigs;

        #region Постоянные поля

        DateTimeFormatInfo dfi = new CultureInfo("en-US", false).DateTimeFormat;
        NumberFormatInfo nfi = new CultureInfo("en-US", false).NumberFormat;

        /// <summary>
        /// Список файлов для чтения
        /// </summary>
        List<string> files = new List<string>();
        /// <summary>
        /// Итоговые данные текущей записи, считанные из файла.
        /// </summary>
        Dictionary<string, object> R = new Dictionary<string, object>();
        #endregion

        #region Найденные
        /// <summary>
        /// Список параметров, считанных из одной строчки файла 
        /// </summary>
        Dictionary<string, object> tempR = new Dictionary<string, object>();
        /// <summary>
        /// Список всех колонок из таблицы, и соответствующие их индексы
        /// </summary>
        Dictionary<int, string> FieldIndex = new Dictionary<int, string>();
        List<string> FIASCODEFind = new List<string>();
        #endregion

        /// <summary>
        /// Список айдишников(ключ) к кодам(значение) улиц. Используется при загрузке домов
        /// </summary>
        public Dictionary<string, string> StreetIdvsCode = new Dictionary<string, string>();
        /// <summary>
        /// Список айдишников(ключ) к кодам(значение) улиц для поиска при загрузке домов
        /// </summary>
        private Dictionary<string, string> streetDictForSearch = new Dictionary<string, string>();






        /// <summary>
        /// Список обязательных колонок для таблицы AddressObject
        /// </summary>
        private readonly List<string> propObjectsNotNULL = new List<string>()
        {
            "AOGUID",
            "FORMALNAME",
            "REGIONCODE",
            "AUTOCODE",
            "AREACODE",
            "CITYCODE",
            "CTARCODE",
            "PLACECODE",
            "PLANCODE",
            "EXTRCODE",
            "SEXTCODE",
            "UPDATEDATE",
            "SHORTNAME",
            "AOLEVEL",
            "AOID",
            "ACTSTATUS",
            "LIVESTATUS",
            "CENTSTATUS",
            "OPERSTATUS",
            "CURRSTATUS",
            "STARTDATE",
            "DIVTYPE",
        };
        /// <summary>
        /// Список обязательных колонок для таблицы HouseFias
        /// </summary>
        private readonly List<string> propHousesNotNULL = new List<string>()
        {
            "UPDATEDATE",
            "ESTSTATUS",
            "HOUSEID",
            "HOUSEGUID",
            "AOGUID",
            "STARTDATE",
            "ENDDATE",
            "STATSTATUS",
            "COUNTER",
            "DIVTYPE",
        };

        /// <summary>
        /// Список обязательных колонок для таблицы RoomFias
        /// </summary>
        private readonly List<string> propRoomsNotNULL = new List<string>()
        {
            "ROOMID",
            "ROOMGUID",
            "HOUSEGUID",
            "REGIONCODE",
            "FLATNUMBER",
            "FLATTYPE",
            "STARTDATE",
            "ENDDATE",
            "UPDATEDATE",
        };
        #region Вывод сообщений

        /// <summary>
        /// Прочитан файл событие
        /// </summary>
        public event BulkIsReadFile Readed;

        /// <summary>
        /// Делегат для обработки прочтения файла 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void BulkIsReadFile(object sender, BulkReaderEventArg e);

        #endregion

        #region Подсчитанные
        /// <summary>
        /// Текущее кол-во строк для чтения.
        /// </summary>
        int RowsCount;
        /// <summary>
        /// Полное кол-во строк для чтения.
        /// </summary>
        int FullRowCount;
        /// <summary>
        /// Кол-во прочитанных строк.
        /// </summary>
        int ReadedRow;
        /// <summary>
        /// Наименование таблицы.
        /// </summary>
        private string _tableName;
        /// <summary>
        /// Кол-во прочитанных файлов.
        /// </summary>
        int counterFiles = 0;
        /// <summary>
        /// Позиция начала чтения строк
        /// </summary>
        long startPositionRows;
        /// <summary>
        /// Токен для прерывания импорта
        /// </summary>
        CancellationToken _cancellationToken;
        #endregion

        #endregion

        #region Конструкторы
        //С передачей словаря улиц для поиска
        public DBFBulkReaderListFiles(List<string> FileNames, Dictionary<int, string> FieldIndex, string TableName, Dictionary<string, string> streetDict, CancellationToken CancellationToken) : this(FileNames, FieldIndex, TableName, CancellationToken)
        {
            streetDictForSearch = streetDict;
        }

        //Чтение списка файлов
        public DBFBulkReaderListFiles(List<string> FileNames, Dictionary<int, string> FieldIndex, string TableName, CancellationToken CancellationToken)
        {
            files = FileNames;
            _tableName = TableName;
            _cancellationToken = CancellationToken;
            // The header of the first file fixes the field layout and the start of the rows for
            // every file in the list, so all files must share one structure.
            FS = new FileStream(files[0], FileMode.Open);
            buffer = new byte[4];
            FS.Position = 4;
            FS.Read(buffer, 0, buffer.Length);
            // The record count is a little-endian 32-bit value at offset 4. For example, bytes 10
            // 27 00 00 give 16 + 39*256 = 10000 rows.
            RowsCount = buffer[0] + buffer[1] * 256 + buffer[2] * 65536 + buffer[3] * 16777216;
            FullRowCount = RowsCount;
            buffer = new byte[2];
            FS.Position = 8;
            FS.Read(buffer, 0, buffer.Length);
            // The header length at offset 8 covers a 32-byte file header, 32 bytes per field
            // descriptor and one terminator byte. For example, a 417-byte header gives (417-1)/32
            // - 1 = 12 fields.
            _FieldCount = (buffer[0] + buffer[1] * 256 - 1) / 32 - 1;
            FieldName = new string[_FieldCount];
            FieldType = new string[_FieldCount];
            FieldSize = new byte[_FieldCount];
            FieldDigs = new byte[_FieldCount];
            buffer = new byte[32 * _FieldCount];
            FS.Position = 32;
            FS.Read(buffer, 0, buffer.Length);
            FieldsLength = 0;
            for (int f = 0; f < _FieldCount; f++)
            {
                // Each field name takes 10 bytes of its descriptor and is padded with zero bytes,
                // which are trimmed here.
                FieldName[f] = Encoding.Default.GetString(buffer, f * 32, 10).TrimEnd('\0');
                FieldType[f] = ((char)buffer[f * 32 + 11]).ToString();
                FieldSize[f] = buffer[f * 32 + 16];
                FieldDigs[f] = buffer[f * 32 + 17];
                // The record width is the sum of the field sizes. The extra deletion-flag byte at
                // the start of each record is skipped separately in Read.
                FieldsLength = FieldsLength + FieldSize[f];
            }
            // Skips the header terminator byte so that startPositionRows points at the first
            // record.
            FS.ReadByte();
            startPositionRows = FS.Position;
            this.FieldIndex = FieldIndex;
        }
        #endregion Конструкторы

        /// <summary>
        /// Чтение новой записи
        /// </summary>
        /// <returns></returns>
        public bool Read()
        {
            //проверка на отмену загрузки
            if (_cancellationToken.IsCancellationRequested)
            {
                // Cancellation surfaces as an OperationCanceledException thrown out of
                // WriteToServer, which SaveToTable catches and reports.
                _cancellationToken.ThrowIfCancellationRequested();
            }
            //Вывод информации о начале чтения файла
            if (Readed != null && ReadedRow == 0)
            {
                // ReadedRow is 0 only before the first record overall, so this event fires once,
                // for the first file.
                Readed(this, new BulkReaderEventArg(counterFiles, files[counterFiles]));
			}

			// если обработали весь текущий файл
            if (ReadedRow >= FullRowCount)
			{
                // переходим к следующему
                counterFiles++;

                // если у нас это последний файл - заканчиваем работу
                if (counterFiles > files.Count() - 1)
                {
                    return false;
                }

                // отправляем информацию о том, какой файл сейчас читается
                if (Readed != null)
                {
                    Readed(this, new BulkReaderEventArg(counterFiles, files[counterFiles]));
                }

                // закрываем "старый" файл, открываем "новый", считываем необходимую информацию из него
                FS.Close();

                // The row offset taken from the first file's header is reused here. A file whose
                // header has a different length would be read from the wrong position.
                FS = new FileStream(files[counterFiles], FileMode.Open);
                buffer = new byte[4];
                FS.Position = 4;
                FS.Read(buffer, 0, buffer.Length);

                // Считаем кол-во строк в стобце и увеличиваем кол-во оставшихся на обработку строк на данное число
                int currNumberOfRows = (buffer[0] + buffer[1] * 256 + buffer[2] * 65536 + buffer[3] * 16777216);
                // RowsCount is only lowered for skipped rows and is never read for control flow.
                // FullRowCount alone decides when a file is finished.
                RowsCount += currNumberOfRows;
                FullRowCount += currNumberOfRows;

                // передвигаем "указатель" чтения новоо файла в позицию чтения строк
                FS.Position = startPositionRows;
			}

            //считываем строки до тех пор, пока не найдем строку, не нарушающую бизнес-логику
            R.Clear();
            tempR.Clear();
            bool correctRow = false;
            while (!correctRow)
            {
                buffer = new byte[FieldsLength];
                // Skips the one-byte deletion flag in front of each record. Records marked as
                // deleted are still parsed.
                FS.ReadByte();
                FS.Read(buffer, 0, buffer.Length);
                int position = 0;
                for (int i = 0; i < FieldCount; i++)
                {
                    // Row text is decoded with code page 866 and trailing zero bytes and spaces
                    // are trimmed. Field names, by contrast, use the system default encoding.
                    string val = Encoding.GetEncoding(866).GetString(buffer, position, FieldSize[i]).TrimEnd('\0').TrimEnd(' ');
                    position = position + FieldSize[i];
                    object val1;
                    if (val.Trim() != "")
                    {
                        switch (FieldType[i])
                        {
                            case "L":
                                // A logical field is true only for an exact "T". Any other
                                // non-blank value becomes false.
                                val1 = val == "T" ? true : false;
                                break;
                            case "D":
                                // A date value that is not in the 8-digit yyyyMMdd form throws,
                                // which aborts the whole bulk copy.
                                val1 = DateTime.ParseExact(val, "yyyyMMdd", dfi);
                                break;
                            case "N":
                                // Numbers with no decimal places are parsed as int, so a value
                                // outside the int range throws.
                                if (FieldDigs[i] == 0)
                                    val1 = int.Parse(val, nfi);
                                else
                                    val1 = decimal.Parse(val, nfi);
                                break;
                            case "F":
                                val1 = double.Parse(val, nfi);
                                break;
                            default:
                                val1 = val;
                                break;
                        }
                    }
                    else val1 = DBNull.Value;
                    // Add throws if two fields in the header have the same name.
                    tempR.Add(FieldName[i], val1);
                }
                // фильтруем запись в зависимости от таблицы
                if (_tableName == "KladrSet")
                {
                    // проверяем, чтобы статус актуальности был 1,
                    // чтоб статус актуальности был не равен 99 (признак удаленной записи)
                    // чтобы code не был NULL и не пустой
                    // и запись с таким code не была ранее сохранена
                    if (tempR["LIVESTATUS"].ToString() == "1" && 
                        tempR["LIVESTATUS"].ToString() != "99" && 
                        !FIASCODEFind.Contains(tempR["CODE"].ToString()) && (int)tempR["AOLEVEL"] != 7 && !string.IsNullOrWhiteSpace(tempR["CODE"].ToString()))
                    {
                        // сохраняем code
                        FIASCODEFind.Add(tempR["CODE"].ToString());
                        for (int i = 0; i < FieldCount; i++)
                        {
                            R.Add(FieldName[i], tempR[FieldName[i]]);
                        }
                        correctRow = true;
                    }
                    else
                    {
                        // если условия все условия выше не выполняются,
                        //удаляем строку и уменьшаем кол-во строк в текущем файле
                        tempR.Clear();
                        RowsCount--;
                    }

                    // Every row read counts toward ReadedRow, whether it is kept or skipped, so
                    // the end-of-file check stays correct.
                    ReadedRow++;
                }
                else if (_tableName == "StreetSet")
                {
                    // проверяем, чтобы статус актуальности был 1,
                    // чтоб статус актуальности был не равен 99 (признак удаленной записи)
                    // чтобы code не был NULL и не пустой
                    // и запись с таким code не была ранее сохранена
                    if (tempR["LIVESTATUS"].ToString() == "1" && 
                        tempR["LIVESTATUS"].ToString() != "99" 
                        && !FIASCODEFind.Contains(tempR["CODE"].ToString()) && (int)tempR["AOLEVEL"] == 7 && !string.IsNullOrWhiteSpace(tempR["CODE"].ToString()))
                    {
                        // сохраняем code
                        FIASCODEFind.Add(tempR["CODE"].ToString());
                        for (int i = 0; i < FieldCount; i++)
                        {
                            R.Add(FieldName[i], tempR[FieldName[i]]);
                        }
                        //Добавляем в список AOGUID и CODE
                        StreetIdvsCode.Add(tempR["AOGUID"].ToString(), tempR["CODE"].ToString());
                        correctRow = true;
                    }
                    else
                    {
                        // если условия все условия выше не выполняются,
                        //удаляем строку и уменьшаем кол-во строк в текущем файле
                        tempR.Clear();
                        RowsCount--;
                    }

                    ReadedRow++;
                }
                else if (_tableName == "HouseSet")
                {
                    // если для поля AOGUID был найден код среди подходящих регионов
                    if (streetDictForSearch.Keys.Contains(tempR["AOGUID"].ToString()))
                    {
                        string code = streetDictForSearch[tempR["AOGUID"].ToString()];
                        //Обрезаем 2 символа от кода улицы
                        code = streetDictForSearch[tempR["AOGUID"].ToString()].Substring(0, code.Length - 2);
                        //Склеиваем код улицы с кодомо дома(дополненного '0'), чтобы получить code отчета
                        code = code.Insert(code.Length, tempR["COUNTER"].ToString().PadLeft(4, '0'));

                        // перенос в новый адресный план
                        long es = long.Parse(tempR["ESTSTATUS"].ToString());
                        string test = Estat.GetTypeHouse(es);
                        // проходим по каждой колонке
                        for (int i = 0; i < FieldCount; i++)
                        {
                            if (FieldName[i] == "ESTSTATUS")
                            {
                                long es1 = long.Parse(tempR["ESTSTATUS"].ToString());
                                // The ESTSTATUS value written to the row is the result of
                                // Estat.GetTypeHouse, not the raw number.
                                R.Add(FieldName[i], Estat.GetTypeHouse(es1));
                            }
                            else if (FieldName[i] == "COUNTER")
                            {
                                R.Add(FieldName[i], code);
                            }
                            else
                            {
                                R.Add(FieldName[i], tempR[FieldName[i]]);
                            }

                        }
                        correctRow = true;
                    }
                    else
                    {
                        // если условия все условия выше не выполняются,
                        //удаляем строку и уменьшаем кол-во строк в текущем файле
                        tempR.Clear();
                        RowsCount--;
                    }
                    ReadedRow++;
                }
                else if (_tableName == "FiasAddressObjectSet" || _tableName == "RoomFiasSet" || _tableName == "HouseFiasSet")
                {
                    // Если проверка на обязательные колонки прошла
                    if (this.CheckRequiredByTable(_tableName, tempR))
                    {
                        // если запись проверки актуальности проходит
                        if ((tempR.Keys.Contains("LIVESTATUS") && tempR["LIVESTATUS"].ToString() == "1") || Convert.ToDateTime(tempR["ENDDATE"]) >= DateTime.Today
                        )
                        {
                            // заполняем запись
                            for (int i = 0; i < FieldCount; i++)
                            {
                                R.Add(FieldName[i], tempR[FieldName[i]]);
                            }
                            correctRow = true;
                        }
                        else
                        {
                            // если условия все условия выше не выполняются,
                            //удаляем строку и уменьшаем кол-во строк в текущем файле
                            tempR.Clear();
                            RowsCount--;
                        }
                    }
                    else
                    {
                        tempR.Clear();
                        RowsCount--;
                    }
                    ReadedRow++;
                }
                else
                {
                    // Tables with no filter pass every row through. R then becomes the same object
                    // as tempR, and both are cleared together on the next call.
                    R = tempR;
                    ReadedRow++;
                    correctRow = true;
                }


                // если обработали весь текущий файл, а подходящая строка еще не найдена
                if (!correctRow && ReadedRow >= FullRowCount)
                {
                    // переходим к следующему
                    counterFiles++;

                    // если у нас это последний файл - заканчиваем работу
                    if (counterFiles > files.Count() - 1)
                    {
                        return false;
                    }

                    // отправляем информацию о том, какой файл сейчас читается
                    if (Readed != null)
                    {
                        Readed(this, new BulkReaderEventArg(counterFiles, files[counterFiles]));
                    }

                    // закрываем "старый" файл, открываем "новый", считываем необходимую информацию из него
                    FS.Close();

                    FS = new FileStream(files[counterFiles], FileMode.Open);
                    buffer = new byte[4];
                    FS.Position = 4;
                    FS.Read(buffer, 0, buffer.Length);

                    // Считаем кол-во строк в стобце и увеличиваем кол-во оставшихся на обработку строк на данное число
                    int currNumberOfRows = (buffer[0] + buffer[1] * 256 + buffer[2] * 65536 + buffer[3] * 16777216);
                    RowsCount += currNumberOfRows;
                    FullRowCount += currNumberOfRows;

                    // передвигаем "указатель" чтения новоо файла в позицию чтения строк
                    FS.Position = startPositionRows;
                }

            }

            // если считали строку, попадающую под все критерии, возвращаем true
            return true;
        }

        /// <summary>
        /// Производит вызов нужного метода проверки дефолтных значений нужных для таблицы методов
        /// </summary>
        /// <param name="tableName">Название таблицы</param>
        /// <param name="item">Обрабатываемый элемент</param>
        /// <returns></returns>
        private bool CheckRequiredByTable(string tableName, Dictionary<string, object> item)
        {
            switch (tableName)
            {
                case "FiasAddressObjectSet":
                    return this.CheckRequiredObjects(item);
                case "RoomFiasSet":
                    return this.CheckRequiredRooms(item);
                case "HouseFiasSet":
                    return this.CheckRequiredHouses(item);
            }

            throw new Exception("Неизвестный тип таблицы");
        }

        /// <summary>
        /// Проверка объекта на null
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool CheckRequiredObjects(Dictionary<string, object> item)
        {
            return this.CheckRequired(item, propObjectsNotNULL);
        }

        /// <summary>
        /// Проверка дома на null
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool CheckRequiredHouses(Dictionary<string, object> item)
        {
            return this.CheckRequired(item, propHousesNotNULL);
        }

        /// <summary>
        /// Проверка квартиры на null
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool CheckRequiredRooms(Dictionary<string, object> item)
        {
            return this.CheckRequired(item, propRoomsNotNULL);
        }

        /// <summary>
        /// Проверка объекта на null
        /// </summary>
        /// <param name="item">Объект</param>
        /// <param name="propNotNull">Массив не нулевых свойств</param>
        /// <returns></returns>
        private bool CheckRequired(Dictionary<string, object> item, List<string> propNotNull)
        {
            foreach (var propName in propNotNull)
            {
                object value;
                if (item.TryGetValue(propName, out value))
                {
                    if (value == DBNull.Value)
                        return false;
                }
            }

            return true;
        }


        #region IDataReader Members
        /// <summary>
        /// Чтение значения по номеру колонки
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public object GetValue(int i)
        {
            // The ordinal comes from the destination table's column_id, so it is mapped to a DBF
            // field name by column name. Every table column must exist in the row, or the lookup
            // throws.
            return R[FieldIndex[i]];
        }

        public int FieldCount
        {
            get
            {
                return _FieldCount;
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // Can be called twice by SaveToTable on the error path. Closing an already closed
            // FileStream does nothing.
            FS.Close();
        }

        #endregion

        #region IDataReader Members


        #endregion

        #region IDataRecord Members

        public int Depth
        {
            get { return -1; }
        }

        public bool IsClosed
        {
            get { return false; }
        }

        public object this[int i]
        {
            get { return new object(); }
        }

        public object this[string name]
        {
            get { return new object(); }
        }

        public int RecordsAffected
        {
            get { return -1; }
        }

        public void Close()
        {

        }

        public bool NextResult()
        {
            return true;
        }

        public bool IsDBNull(int i)
        {
            return false;
        }

        public string GetString(int i)
        {
            return "";
        }

        public DataTable GetSchemaTable()
        {
            return null;
        }

        public int GetOrdinal(string name)
        {
            return -1;
        }

        public string GetName(int i)
        {
            return "";
        }

        public long GetInt64(int i)
        {
            return -1;
        }

        public int GetInt32(int i)
        {
            return -1;
        }

        public short GetInt16(int i)
        {
            return -1;
        }

        public Guid GetGuid(int i)
        {
            return new Guid();
        }

        public float GetFloat(int i)
        {
            return -1;
        }

        public Type GetFieldType(int i)
        {
            // Fixed values. SqlBulkCopy here relies on GetValue and FieldCount.
            return typeof(string);
        }

        public double GetDouble(int i)
        {
            return -1;
        }

        public decimal GetDecimal(int i)
        {
            return -1;
        }

        public DateTime GetDateTime(int i)
        {
            return new DateTime();
        }

        public string GetDataTypeName(int i)
        {
            return "";
        }

        public IDataReader GetData(int i)
        {
            return this;
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            return -1;
        }

        public char GetChar(int i)
        {
            return ' ';
        }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return -1;
        }

        public byte GetByte(int i)
        {
            return (byte)0;
        }

        public bool GetBoolean(int i)
        {
            return false;
        }

        public int GetValues(object[] values)
        {
            return -1;
        }

        #endregion

    }
    /// <summary>
    /// Класс для работы событий загрузки файла
    /// </summary>
    public class BulkReaderEventArg
    {
        /// <summary>
        /// Кол-во прочитанных ранее файлов.
        /// </summary>
        public int CountReadedFiles { get; }

        /// <summary>
        /// Имя файла в текущем процессе чтения прочтен.
        /// </summary>
        public string FileNameRead { get; }

        public BulkReaderEventArg(int countReadedFiles, string fileName)
        {
            CountReadedFiles = countReadedFiles;
            FileNameRead = fileName;
        }
    }
}
