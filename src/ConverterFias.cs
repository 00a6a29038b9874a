/*
 * Imports address records from DBF files into the SQL Server tables KladrSet, StreetSet or
 * HouseSet, and reports progress and status through callbacks supplied by the caller. ConvertFias
 * is the entry point. It empties the target for the chosen AddrObjectType and picks either every
 * file or the one whose name carries the region number. Address-object files are bulk-copied
 * through a SaveToTable overload that reads them with DBFBulkReaderListFiles. House files are
 * queried over a Visual FoxPro OLE DB connection, paged 50000 rows at a time into a DataSet,
 * re-decoded to code page 866 and bulk-copied. The SaveToTable overloads share the same fixed
 * column maps, chosen by table name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.DAL.Common;
using System.Windows;
using IS.DaldeNia.Platform.BLL;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Holds no import state between calls apart from the five callbacks given to the constructor,
    /// so ConvertFias can be called again with other arguments on the same instance.
    /// </summary>
    public class ConverterFias
    {
        /// <summary>
        /// These callback types let the converter drive a progress bar, a status line and a button
        /// without referencing the UI. The int form is used both for the current progress and for
        /// the maximum.
        /// </summary>
        public delegate void MethodForm(int value);
        public delegate void MethodStrForm(string value, bool isError);
        public delegate void EnabledButton(bool isEnabled);

        /// <summary>
        /// Selects which table ConvertFias truncates and loads: Kladr, Street or House.
        /// </summary>
        public enum AddrObjectType
        {
            AddrObject = 0,
            Street =1,
            Home=2
        }
        public delegate void Message(string value);

        /// <summary>
        /// The five callbacks are invoked without null checks. Every one of them must be supplied,
        /// or the first call that reaches it throws NullReferenceException.
        /// </summary>
        protected MethodForm _setProgress;
        private MethodStrForm _setStatus;
        private MethodForm _setMaxiimun;
        private Message _message;
        private EnabledButton _enabledButton;


        /// <summary>
        /// Only stores the callbacks. Nothing is validated or opened here.
        /// </summary>
        public ConverterFias(MethodForm setProgress, MethodStrForm setStatus, MethodForm setMaxiimun, EnabledButton enabledButton, Message message)
        {
            this._setProgress = setProgress;
            this._setStatus = setStatus;
            this._setMaxiimun = setMaxiimun;
            this._enabledButton = enabledButton;
            this._message = message;

        }

        /// <summary>
        /// Bulk-copies every DBF file in the list into TableName over an already opened connection,
        /// then returns the reader's StreetIdvsCode dictionary. ConvertFias calls this overload for
        /// both KladrSet and StreetSet. For any other table name no mappings are added, and
        /// SqlBulkCopy then matches columns by position.
        /// </summary>
        private Dictionary<string,string> SaveToTable(List<string> dir, string TableName, SqlConnection connestionString, Dictionary<int, string> FieldIndex)
        {

            // The SqlBulkCopy borrows the caller's open connection, so the caller keeps ownership
            // of it and must close it afterwards, as ConvertFias does.
            using (var BoolWriter = new SqlBulkCopy(connestionString))
            {
                BoolWriter.DestinationTableName = TableName;
                // The timeout is in seconds, about 2.8 hours, so large multi-file loads are not
                // cut off. BatchSize sends rows to the server in groups of 10000.
                BoolWriter.BulkCopyTimeout = 9999;
                BoolWriter.BatchSize = 10000;
                // Each Add maps a source column ordinal to a destination column ordinal. KladrSet
                // takes nine columns (0 to 8); StreetSet takes the same set minus source 29, so it
                // has eight.
                if (TableName == "KladrSet")
                {
                    BoolWriter.ColumnMappings.Add(12, 0);
                    BoolWriter.ColumnMappings.Add(21, 1);
                    BoolWriter.ColumnMappings.Add(13, 2);
                    BoolWriter.ColumnMappings.Add(27, 3);
                    BoolWriter.ColumnMappings.Add(16, 4);
                    BoolWriter.ColumnMappings.Add(17, 5);
                    BoolWriter.ColumnMappings.Add(18, 6);
                    BoolWriter.ColumnMappings.Add(29, 7);
                    BoolWriter.ColumnMappings.Add(0, 8);
                }

                if (TableName == "StreetSet")
                {
                    BoolWriter.ColumnMappings.Add(12, 0);
                    BoolWriter.ColumnMappings.Add(21, 1);
                    BoolWriter.ColumnMappings.Add(13, 2);
                    BoolWriter.ColumnMappings.Add(27, 3);
                    BoolWriter.ColumnMappings.Add(16, 4);
                    BoolWriter.ColumnMappings.Add(17, 5);
                    BoolWriter.ColumnMappings.Add(18, 6);
                    BoolWriter.ColumnMappings.Add(0, 7);
                }

                if (TableName == "HouseSet")
                {
                    BoolWriter.ColumnMappings.Add(8, 0);
                    BoolWriter.ColumnMappings.Add(10, 1);
                    BoolWriter.ColumnMappings.Add(9, 2);
                    BoolWriter.ColumnMappings.Add(20, 3);
                    BoolWriter.ColumnMappings.Add(0, 4);
                    BoolWriter.ColumnMappings.Add(3, 5);
                    BoolWriter.ColumnMappings.Add(4, 6);
                    BoolWriter.ColumnMappings.Add(5, 7);
                    BoolWriter.ColumnMappings.Add(15, 8);
                    BoolWriter.ColumnMappings.Add(13, 9);
                }

                // The reader walks every file in the list in turn and is passed no real
                // cancellation, so the copy cannot be stopped from outside once it has started.
                var dataReader = new DBFBulkReaderListFiles(dir,FieldIndex, TableName,System.Threading.CancellationToken.None);
                // Each time the reader reports a finished file, ReadedFile forwards the number of
                // files read so far to the progress callback. This gives per-file progress inside
                // a single WriteToServer call.
                dataReader.Readed += new DBFBulkReaderListFiles.BulkIsReadFile(ReadedFile);
                // WriteToServer pulls rows from the reader until it is exhausted, so every file is
                // read and sent in this one call.
                BoolWriter.WriteToServer(dataReader);
                dataReader.Dispose();
                BoolWriter.Close();
                // The dictionary is read after the reader has been disposed and is returned to the
                // caller as it stands.
                return dataReader.StreetIdvsCode;
            }


        }

        /// <summary>
        /// Same copy as the list overload, but it opens its own connection from the connection
        /// string and hands the reader a StreetDict. It returns nothing and does not hook progress
        /// events.
        /// </summary>
        private void SaveToTable(List<string> dir, string TableName, string connestionString, Dictionary<int, string> FieldIndex, Dictionary<string, string> StreetDict)
        {
            // KeepIdentity makes the server keep identity values from the source instead of
            // generating new ones.
            using (var BoolWriter = new SqlBulkCopy(connestionString, SqlBulkCopyOptions.KeepIdentity))
            {
                BoolWriter.DestinationTableName = TableName;
                BoolWriter.BulkCopyTimeout = 9999;
                // This overload sends 50000 rows per batch, against 10000 in the others.
                BoolWriter.BatchSize = 50000;
                if (TableName == "KladrSet")
                {
                    BoolWriter.ColumnMappings.Add(12, 0);
                    BoolWriter.ColumnMappings.Add(21, 1);
                    BoolWriter.ColumnMappings.Add(13, 2);
                    BoolWriter.ColumnMappings.Add(27, 3);
                    BoolWriter.ColumnMappings.Add(16, 4);
                    BoolWriter.ColumnMappings.Add(17, 5);
                    BoolWriter.ColumnMappings.Add(18, 6);
                    BoolWriter.ColumnMappings.Add(29, 7);
                    BoolWriter.ColumnMappings.Add(0, 8);
                }
            
                if (TableName == "StreetSet")
                {
                    BoolWriter.ColumnMappings.Add(12, 0);
                    BoolWriter.ColumnMappings.Add(21, 1);
                    BoolWriter.ColumnMappings.Add(13, 2);
                    BoolWriter.ColumnMappings.Add(27, 3);
                    BoolWriter.ColumnMappings.Add(16, 4);
                    BoolWriter.ColumnMappings.Add(17, 5);
                    BoolWriter.ColumnMappings.Add(18, 6);
                    BoolWriter.ColumnMappings.Add(0, 7);
                }

                if (TableName == "HouseSet")
                {
                    BoolWriter.ColumnMappings.Add(8, 0);
                    BoolWriter.ColumnMappings.Add(10, 1);
                    BoolWriter.ColumnMappings.Add(9, 2);
                    BoolWriter.ColumnMappings.Add(20, 3);
                    BoolWriter.ColumnMappings.Add(0, 4);
                    BoolWriter.ColumnMappings.Add(3, 5);
                    BoolWriter.ColumnMappings.Add(4, 6);
                    BoolWriter.ColumnMappings.Add(5, 7);
                    BoolWriter.ColumnMappings.Add(15, 8);
                    BoolWriter.ColumnMappings.Add(13, 9);
                }

                // The StreetDict is passed into the reader here. The other constructor form,
                // without it, is the one that exposes StreetIdvsCode.
                var SQLReader = new DBFBulkReaderListFiles(dir, FieldIndex, TableName,StreetDict, System.Threading.CancellationToken.None);
                BoolWriter.WriteToServer(SQLReader);
                BoolWriter.Close();
                SQLReader.Dispose();
            }

        }
        /// <summary>
        /// Single-file form of the first overload: the file is wrapped in a one-item list. It uses
        /// a 100-second timeout instead of 9999, so a large file can time out.
        /// </summary>
        private Dictionary<string, string> SaveToTable(FileInfo dir, string TableName, SqlConnection connestionString, Dictionary<int, string> FieldIndex)
        {

            using (var BoolWriter = new SqlBulkCopy(connestionString))
            {
                BoolWriter.DestinationTableName = TableName;
                // 100 seconds, so a slow single-file copy fails with a timeout instead of waiting
                // hours.
                BoolWriter.BulkCopyTimeout = 100;
                BoolWriter.BatchSize = 10000;
            
                if (TableName == "KladrSet")
                {
                    BoolWriter.ColumnMappings.Add(12, 0);
                    BoolWriter.ColumnMappings.Add(21, 1);
                    BoolWriter.ColumnMappings.Add(13, 2);
                    BoolWriter.ColumnMappings.Add(27, 3);
                    BoolWriter.ColumnMappings.Add(16, 4);
                    BoolWriter.ColumnMappings.Add(17, 5);
                    BoolWriter.ColumnMappings.Add(18, 6);
                    BoolWriter.ColumnMappings.Add(29, 7);
                    BoolWriter.ColumnMappings.Add(0, 8);
                }

                if (TableName == "StreetSet")
                {
                    BoolWriter.ColumnMappings.Add(12, 0);
                    BoolWriter.ColumnMappings.Add(21, 1);
                    BoolWriter.ColumnMappings.Add(13, 2);
                    BoolWriter.ColumnMappings.Add(27, 3);
                    BoolWriter.ColumnMappings.Add(16, 4);
                    BoolWriter.ColumnMappings.Add(17, 5);
                    BoolWriter.ColumnMappings.Add(18, 6);
                    BoolWriter.ColumnMappings.Add(0, 7);
                }

                if (TableName == "HouseSet")
                {
                    BoolWriter.ColumnMappings.Add(8, 0);
                    BoolWriter.ColumnMappings.Add(10, 1);
                    BoolWriter.ColumnMappings.Add(9, 2);
                    BoolWriter.ColumnMappings.Add(20, 3);
                    BoolWriter.ColumnMappings.Add(0, 4);
                    BoolWriter.ColumnMappings.Add(3, 5);
                    BoolWriter.ColumnMappings.Add(4, 6);
                    BoolWriter.ColumnMappings.Add(5, 7);
                    BoolWriter.ColumnMappings.Add(15, 8);
                    BoolWriter.ColumnMappings.Add(13, 9);
                }
           
                // default(CancellationToken) is the same as CancellationToken.None: the read
                // cannot be cancelled.
                var SQLReader = new DBFBulkReaderListFiles(new List<string> { dir.FullName }, FieldIndex, TableName, default(System.Threading.CancellationToken));
                BoolWriter.WriteToServer(SQLReader);
                SQLReader.Dispose();
                BoolWriter.Close();
                return SQLReader.StreetIdvsCode;
            }

        }
        /// <summary>
        /// Single-file form that passes a StreetDict and uses the caller's open connection. The
        /// connection stays open for the caller to close.
        /// </summary>
        private void SaveToTable(FileInfo dir, string TableName, SqlConnection connestionString, Dictionary<int, string> FieldIndex, Dictionary<string, string> StreetDict)
        {
            using (var BoolWriter = new SqlBulkCopy(connestionString))
            {
                BoolWriter.DestinationTableName = TableName;
                BoolWriter.BulkCopyTimeout = 100;
                BoolWriter.BatchSize = 10000;
                if (TableName == "KladrSet")
                {
                    BoolWriter.ColumnMappings.Add(12, 0);
                    BoolWriter.ColumnMappings.Add(21, 1);
                    BoolWriter.ColumnMappings.Add(13, 2);
                    BoolWriter.ColumnMappings.Add(27, 3);
                    BoolWriter.ColumnMappings.Add(16, 4);
                    BoolWriter.ColumnMappings.Add(17, 5);
                    BoolWriter.ColumnMappings.Add(18, 6);
                    BoolWriter.ColumnMappings.Add(29, 7);
                    BoolWriter.ColumnMappings.Add(0, 8);
                }

                if (TableName == "StreetSet")
                {
                    BoolWriter.ColumnMappings.Add(12, 0);
                    BoolWriter.ColumnMappings.Add(21, 1);
                    BoolWriter.ColumnMappings.Add(13, 2);
                    BoolWriter.ColumnMappings.Add(27, 3);
                    BoolWriter.ColumnMappings.Add(16, 4);
                    BoolWriter.ColumnMappings.Add(17, 5);
                    BoolWriter.ColumnMappings.Add(18, 6);
                    BoolWriter.ColumnMappings.Add(0, 7);
                }

                if (TableName == "HouseSet")
                {
                    BoolWriter.ColumnMappings.Add(8, 0);
                    BoolWriter.ColumnMappings.Add(10, 1);
                    BoolWriter.ColumnMappings.Add(9, 2);
                    BoolWriter.ColumnMappings.Add(20, 3);
                    BoolWriter.ColumnMappings.Add(0, 4);
                    BoolWriter.ColumnMappings.Add(3, 5);
                    BoolWriter.ColumnMappings.Add(4, 6);
                    BoolWriter.ColumnMappings.Add(5, 7);
                    BoolWriter.ColumnMappings.Add(15, 8);
                    BoolWriter.ColumnMappings.Add(13, 9);
                }

                // Same reader setup as the list overload with StreetDict, over one file.
                var SQLReader = new DBFBulkReaderListFiles(new List<string> { dir.FullName }, FieldIndex, TableName, StreetDict, default(System.Threading.CancellationToken));
                BoolWriter.WriteToServer(SQLReader);
                BoolWriter.Close();
                SQLReader.Dispose();
            }
        }


        /// <summary>
        /// Runs the whole import. It disables the button, deletes the old data for the chosen type,
        /// builds the file list (all files, or only the region's file when Region has a value),
        /// loads it, then re-enables the button and shows the success message. isDelHouses is only
        /// consulted for Home.
        /// </summary>
        public void ConvertFias(List<FileInfo> files, List<FileInfo> filesHouses, int? Region, AddrObjectType type, Boolean isDelHouses)
        {
            int count = 0;
            // The same DAO is used for truncation and for the per-file house deletes below.
            var d = new KladrDAO(new UnitOfWork(false));
            _setStatus("Удаляются записи с базы", false);
            _enabledButton(false);
            // Exactly one of these branches runs for a given type. For Home, the table is emptied
            // only when isDelHouses is true; otherwise rows are replaced file by file through
            // DeleteAll below.
            if (type == AddrObjectType.AddrObject)
            {
                d.TruncateAll("Kladr");
            }

            if (type == AddrObjectType.Street)
            {
                d.TruncateAll("Street");
            }

            if (type == AddrObjectType.Home && isDelHouses)
            {
                d.TruncateAll("House");
            }

            // Field list of 21 names numbered 0 to 20.
            Dictionary<int, string> f = new Dictionary<int, string>();
            f.Add(0, "POSTALCODE");
            f.Add(1, "IFNSFL");
            f.Add(2, "TERRIFNSFL");
            f.Add(3, "IFNSUL");
            f.Add(4, "TERRIFNSUL");
            f.Add(5, "OKATO");
            f.Add(6, "OKTMO");
            f.Add(7, "UPDATEDATE");
            f.Add(8, "HOUSENUM");
            f.Add(9, "ESTSTATUS");
            f.Add(10, "BUILDNUM");
            f.Add(11, "STRUCNUM");
            f.Add(12, "STRSTATUS");
            f.Add(13, "HOUSEID");
            f.Add(14, "HOUSEGUID");
            f.Add(15, "AOGUID");
            f.Add(16, "STARTDATE");
            f.Add(17, "ENDDATE");
            f.Add(18, "STATSTATUS");
            f.Add(19, "NORMDOC");
            f.Add(20, "COUNTER");

            // Numbered field list (0 to 38) passed as FieldIndex to both address-object imports.
            var s2 = new Dictionary<int, string>();
            s2.Add(0, "AOGUID");
            s2.Add(1, "FORMALNAME");
            s2.Add(2, "REGIONCODE");
            s2.Add(3, "AUTOCODE");
            s2.Add(4, "AREACODE");
            s2.Add(5, "CITYCODE");
            s2.Add(6, "CTARCODE");
            s2.Add(7, "PLACECODE");
            s2.Add(8, "PLANCODE");
            s2.Add(9, "STREETCODE");
            s2.Add(10, "EXTRCODE");
            s2.Add(11, "SEXTCODE");
            s2.Add(12, "OFFNAME");
            s2.Add(13, "POSTALCODE");
            s2.Add(14, "IFNSFL");
            s2.Add(15, "TERRIFNSFL");
            s2.Add(16, "IFNSUL");
            s2.Add(17, "TERRIFNSUL");
            s2.Add(18, "OKATO");
            s2.Add(19, "OKTMO");
            s2.Add(20, "UPDATEDATE");
            s2.Add(21, "SHORTNAME");
            s2.Add(22, "AOLEVEL");
            s2.Add(23, "PARENTGUID");
            s2.Add(24, "AOID");
            s2.Add(25, "PREVID");
            s2.Add(26, "NEXTID");
            s2.Add(27, "CODE");
            s2.Add(28, "PLAINCODE");
            s2.Add(29, "ACTSTATUS");
            s2.Add(30, "LIVESTATUS");
            s2.Add(31, "CENTSTATUS");
            s2.Add(32, "OPERSTATUS");
            s2.Add(33, "CURRSTATUS");
            s2.Add(34, "STARTDATE");
            s2.Add(35, "ENDDATE");
            s2.Add(36, "NORMDOC");
            s2.Add(37, "CADNUM");
            s2.Add(38, "DIVTYPE");


            // The admin connection string is used for the address-object copies. The house path
            // builds its own from the same source inside ConvertFiasHousesSqlReader.
            string connestionString = UnitOfWorkBase.BuildAdminConnectionString();
            _setStatus("Сохраняются новые записи в базу", false);
            List<string> listFiles = new List<string>();
            List<FileInfo> listHouses = new List<FileInfo>();

            // Without a region every address-object file is imported. With a region, listFiles
            // gets only the matching file in the else branch below.
            if (files != null && !Region.HasValue)
            {
                foreach (FileInfo file in files)
                {

                    listFiles.Add(file.FullName);
                }
            }

            // Region 5, for example, becomes "05", and a house file named like HOUSE05.DBF is
            // selected because its name contains "05". A null match adds a null entry to
            // listHouses, and that entry fails later when file.FullName is read.
            if (!Region.HasValue)
            {
                if (filesHouses != null)
                {
                    foreach (FileInfo file in filesHouses)
                    {
                        listHouses.Add(file);
                    }
                }
            }
            else
            {
                // With a region, the file whose name contains the region number padded to two
                // digits is added. If no file matches, FirstOrDefault gives null and the access
                // throws. listFiles then holds only the region's file.
                if (files != null)
                {
                    listFiles.Add(files.Where(x => x.Name.Contains(Region.ToString().PadLeft(2, '0'))).FirstOrDefault().FullName);
                }
                if (filesHouses != null)
                {
                    listHouses.Add(filesHouses.Where(x => x.Name.Contains(Region.ToString().PadLeft(2, '0'))).FirstOrDefault());
                }
            }

            // The maximum is set to the file count, and the reader's Readed event advances the bar
            // per file during the copy. The final _setProgress then sets it to the full count.
            if (type == AddrObjectType.AddrObject)
            {
                var conn = new SqlConnection(connestionString);
                conn.Open();
                _setMaxiimun(listFiles.Count);
                SaveToTable(listFiles, "KladrSet", conn, s2);
                conn.Close();
                // count starts at 0, so after this line it equals the number of files imported.
                count += listFiles.Count;
                _setProgress(count);
                _setStatus("Импорт ФИАС", false);
            }


            if (type == AddrObjectType.Street)
            {
                var conn = new SqlConnection(connestionString);
                conn.Open();
                _setMaxiimun(listFiles.Count);
                SaveToTable(listFiles, "StreetSet", conn, s2);
                conn.Close();
                count += listFiles.Count;
                _setProgress(count);
                _setStatus("Импорт ФИАС", false);
            }

            // Houses are imported one file at a time. Each file gets its own OLE DB connection,
            // and progress goes up by one per file.
            if (type == AddrObjectType.Home)
            {
                _setMaxiimun(listHouses.Count);
                foreach (FileInfo file in listHouses)
                {
                    // The Data Source is the house file's own path, and CodePage 866 tells the
                    // provider how the DBF text is encoded.
                    var conn = new OleDbConnection(string.Format("Provider=vfpoledb.1;Data Source={0};Collating Sequence=machine;CodePage=866", file.FullName));
                    conn.Open();
                    // Characters 5 and 6 of the file name are read as a number. For HOUSE05.DBF,
                    // Substring(5, 2) gives "05", so DeleteAll receives 5. A name shorter than
                    // seven characters throws here, and non-digits there throw FormatException.
                    d.DeleteAll("House", int.Parse(file.Name.Substring(5, 2)));
                    // The existing rows for this number are deleted before the new ones are
                    // written, so importing the same file twice does not duplicate its houses.
                    ConvertFiasHousesSqlReader(file, conn);
                    conn.Close();
                    count++;
                    _setProgress(count);
                }
                _setStatus("Импорт ФИАС", false);
            }
            _enabledButton(true);
            _message("ФИАС перенесен успешно.");


        }

        /// <summary>
        /// Re-decodes a DataRow value. ToString is applied first, so a DBNull value becomes an
        /// empty string, but a null reference throws. The result is trimmed of surrounding
        /// whitespace.
        /// </summary>
        public static string Convert(object value)
        {
            // Text that came out in the system ANSI code page is turned back into bytes and read
            // again as code page 866.
            return Convert(value.ToString(), Encoding.GetEncoding(866), Encoding.Default).Trim();
        }
        /// <summary>
        /// Encodes value with trg, then decodes those same bytes with src. The characters change
        /// while the underlying bytes stay the same.
        /// </summary>
        public static string Convert(string value, Encoding src, Encoding trg)
        {
            Decoder dec = src.GetDecoder();
            byte[] ba = trg.GetBytes(value);
            // The char count is computed first so the buffer is exactly the size the decoder will
            // fill.
            int len = dec.GetCharCount(ba, 0, ba.Length);

            char[] ca = new char[len];
            dec.GetChars(ba, 0, ba.Length, ca, 0);
            return new string(ca);
        }
        /// <summary>
        /// Counts qualifying house rows in one DBF, then reads them in pages of t rows through the
        /// adapter, fixes the encoding of three text columns and bulk-copies each page into
        /// HouseSet. The companion files are found next to the house file: ADDROBnn.DBF, where nn
        /// comes from the house file name, and ESTSTAT.DBF.
        /// </summary>
        public void ConvertFiasHousesSqlReader(FileInfo file, OleDbConnection conn)
        {
            KladrDAO dataService = new KladrDAO(new UnitOfWork(false));
            // Page size. countRows = 120000, for example, gives pages starting at 0, 50000 and
            // 100000, with the last filling 20000 rows. i then reaches 150000 and the loop stops.
            var  t = 50000;
            // The two last characters before ".DBF" pick the ADDROB file. For C:\x\HOUSE05.DBF the
            // last six characters are "05.DBF", so the join uses C:\x\ADDROB05.DBF. The NOT EXIST
            // clauses keep, per HOUSEGUID, only the record with the latest enddate and, on a tie,
            // the latest startdate.
            OleDbCommand count = new OleDbCommand(string.Format("Select COUNT(a.houseid) from {0} as a LEFT JOIN {1} as c ON a.AOGUID = c.AOGUID where  (AOLEVEL=7) AND Livestatus=1 AND Date()<a.enddate  AND NOT EXIST (Select * from {0} as b where(a.Houseguid = b.houseguid AND (b.enddate>a.enddate  ) )) AND NOT EXIST (Select * from {0} as b where(a.Houseguid = b.houseguid AND ( (b.enddate = a.enddate AND b.startdate > a.startdate) ) ))", file.FullName, file.DirectoryName + @"\ADDROB"+ file.FullName.Substring(file.FullName.Length-6,2) + @".DBF"), conn);
            OleDbDataReader c = count.ExecuteReader();
            Int64 countRows = 0;
            while(c.Read())
            {
                // The count query returns a single row, so the loop keeps that one value. If it
                // returns no row, countRows stays 0 and no page is read.
                countRows = Int64.Parse(c.GetValue(0).ToString());
            }
            c.Close();

            // The select list order fixes the source ordinals used by the mapping below, for
            // example 8 = HOUSENUM, 20 = COUNTER, 13 = HOUSEID. COUNTER is the first 15 characters
            // of the address code plus the house counter zero-padded to four digits: counter 7
            // becomes "0007".
            OleDbDataAdapter o = new OleDbDataAdapter(new OleDbCommand(string.Format("select a.POSTALCODE,a.IFNSFL,a.TERRIFNSFL,a.IFNSUL,a.TERRIFNSUL,a.OKATO,a.OKTMO,a.UPDATEDATE,a.HOUSENUM,estat.Name as ESTSTATUS, a.BUILDNUM,a.STRUCNUM,a.STRSTATUS,a.HOUSEID,a.HOUSEGUID,a.AOGUID,a.STARTDATE,a.ENDDATE,a.STATSTATUS,a.NORMDOC,   (LEFT(c.code,15)+STRTRAN(STR(a.COUNTER, 4),' ','0'))  as COUNTER from {0} as a LEFT JOIN {1} as c ON a.AOGUID = c.AOGUID  LEFT JOIN {2} as estat ON estat.ESTSTATID = a.ESTSTATUS  where  (AOLEVEL=7) AND Livestatus=1 AND Date()<a.enddate  AND LEN(STRTRAN(c.Code,' ',''))>0 AND LEN(STRTRAN(a.HOUSENUM,' ',''))>0AND NOT EXIST (Select * from {0} as b where(a.Houseguid = b.houseguid AND (b.enddate>a.enddate  ) )) AND NOT EXIST (Select * from {0} as b where(a.Houseguid = b.houseguid AND ( (b.enddate = a.enddate AND b.startdate > a.startdate) ) )) order by houseId", file.FullName, file.DirectoryName + @"\ADDROB"  + file.FullName.Substring(file.FullName.Length-6,2) + @".DBF", file.DirectoryName + @"\ESTSTAT.DBF"), conn));

            int i = 0;
            
            // Each Fill call runs the query again and skips the first i rows, so later pages cost
            // more to read. Ordering by houseId keeps the pages from overlapping.
            while(i < countRows)
            {
                DataSet tables = new DataSet();
                // The last page requests only the rows that remain instead of a full t.
                if((countRows - i) < t)
                {
                     o.Fill(tables, i, (int) countRows-i, file.Name);
                }
                else
                {
                     o.Fill(tables, i, t, file.Name);
                }
               
                // Only these three text columns are re-decoded. The other columns go to the server
                // as read.
                foreach(DataRow row in tables.Tables[0].Rows)
                {
                    row["ESTSTATUS"] = Convert(row["ESTSTATUS"]);
                    row["HOUSENUM"] = Convert(row["HOUSENUM"]);
                    row["BUILDNUM"] = Convert(row["BUILDNUM"]);
                }
               
                // The reader reads the first table of the DataSet, the one Fill created under the
                // file's name.
                var reader = tables.CreateDataReader();

                // A new SqlBulkCopy with its own connection is made for every page. Each pair maps
                // a select-list ordinal to a HouseSet ordinal: HOUSENUM goes to 0, BUILDNUM to 1,
                // ESTSTATUS to 2, COUNTER to 3, POSTALCODE to 4, IFNSUL to 5, TERRIFNSUL to 6,
                // OKATO to 7, AOGUID to 8 and HOUSEID to 9.
                var BoolWriter = new SqlBulkCopy(Platform.DAL.Common.UnitOfWorkBase.BuildAdminConnectionString()){ DestinationTableName = "HouseSet", BulkCopyTimeout = 9999, 
                    ColumnMappings = 
                        {
                             { 8, 0},
                             { 10,1},
                             { 9, 2},
                             { 20,3},
                             { 0, 4},
                             { 3, 5},
                             { 4, 6},
                             { 5, 7},
                             { 15,8},
                             { 13,9}
                        }
                    };
                BoolWriter.WriteToServer(reader);
                tables.Dispose();
                reader.Close();
                BoolWriter.Close();
                // i always advances by a full t, even after a short last page. That still ends the
                // loop, because i then reaches or passes countRows.
                i = i + t;
            }
        }
        /// <summary>
        /// Handler for DBFBulkReaderListFiles.Readed. It sets the progress bar to the number of
        /// files the reader has finished, which runs up to the maximum set in ConvertFias.
        /// </summary>
        private void ReadedFile(object sender, BulkReaderEventArg e)
        {
            this._setProgress(e.CountReadedFiles);
        }
    }
}
