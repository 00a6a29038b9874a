/*
 * Moves address records from a Visual FoxPro table into the application database and reports
 * progress through callbacks supplied by the caller. Each of the three import methods follows the
 * same steps. It disables the button callback and clears the target through KladrDAO.DeleteAll. It
 * then reads the source in 99 slices by the first two digits of Code and saves the mapped entities
 * in batches of 1000, each on a fresh UnitOfWork. Text fields pass through the static Convert
 * helpers, and an exception ends the run with its text sent to the message callback.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace IS.DaldeNia.UI.NSI
{
    public class ConverterKladr
    {
        /// <summary>
        /// These delegates let the class drive a form without referencing it. MethodForm sets the
        /// progress value or maximum, MethodStrForm sets the status text, Message shows a result or
        /// error, and EnabledButton is called with false at the start and true on success.
        /// </summary>
        public delegate void MethodForm(int value);
        public delegate void MethodStrForm(string value);
        public delegate void Message(string value);
        public delegate void EnabledButton(bool isEnabled);
        MethodForm _setProgress;
        MethodStrForm _setStatus;
        MethodForm _setMaxiimun;
        Message _message;
        EnabledButton _enabledButton;
        /// <summary>
        /// The callbacks are stored as given and called without null checks, so all five must be
        /// non-null before any import runs.
        /// </summary>
        public ConverterKladr(MethodForm setProgress, MethodStrForm setStatus, MethodForm setMaxiimun, EnabledButton enabledButton, Message message)
        {
            _setProgress = setProgress;
            _setStatus = setStatus;
            _setMaxiimun = setMaxiimun;
            _enabledButton = enabledButton;
            _message = message;
        }
        public void ConvertStreet(string nameFile, string fullFileName)
        {
            try
            {
                _enabledButton(false);
                // Unlike the other two imports, this connection string sets no CodePage.
                // fullFileName is the data source, and nameFile is only the table name used in the
                // query.
                OleDbConnection connectionVf = new OleDbConnection(string.Format("Provider=vfpoledb;Data Source={0};Collating Sequence=machine;",
                                                                                 fullFileName));
                var unitOfWork = new UnitOfWork(false);
                var kldrradDao = new KladrDAO(unitOfWork);
                _setStatus("Удаляются записи с базы");
                // Strips the extension to get the DeleteAll target. For "HOUSE.DBF", IndexOf('.')
                // is 5, so Remove(5, 4) leaves "HOUSE". A name without a dot makes IndexOf return
                // -1, Remove throws, and the catch reports it before anything is deleted.
                kldrradDao.DeleteAll(nameFile.Remove(nameFile.IndexOf('.'), nameFile.Length - nameFile.IndexOf('.')));
                _setStatus("Сохраняются новые записи в базу");
                // The {1:00} format pads i to two digits, so i = 7 selects Code like '07%' and the
                // passes cover prefixes 01 through 99. The maximum is 99, so the progress value i
                // reaches it on the last slice.
                for (int i = 1; i < 100; i++)
                {
                    _setMaxiimun(99);
                    OleDbCommand cm = new OleDbCommand(string.Format("select * from {0} where Code like '{1:00}%'", nameFile, i), connectionVf);
                    // The connection is opened for each slice and closed at the end of the same
                    // iteration, so it is closed again before the next Open.
                    connectionVf.Open();
                    DataTable dt1 = new DataTable();
                    dt1.Load(cm.ExecuteReader());
                    List<Street> streets = new List<Street>();
                    foreach (DataRow row in dt1.Rows)
                    {
                        // Source columns 3 and 2 are passed in that order, columns beyond 6 are
                        // not read, and null fills the last argument.
                        streets.Add(new Street(Convert(row[0]), Convert(row[1]), Convert(row[3]), Convert(row[2]), Convert(row[4]),
                                               Convert(row[5]), Convert(row[6]), null));
                    }
                    if (streets.Count > 0)
                    {
                        // With 2500 rows, j takes the values 0, 1000 and 2000. The first two
                        // passes copy 1000 items, and the last copies 500, leaving the other 500
                        // array slots null. The whole 1000-slot array is passed to BulkAddStreet.
                        for (int j = 0; j < streets.Count; j += 1000)
                        {
                            var streetsForConvert = new Street[1000];
                            if (streets.Count - j > 1000)
                            {
                                streets.CopyTo(j, streetsForConvert, 0, 1000);
                            }
                            else
                            {
                                streets.CopyTo(j, streetsForConvert, 0, streets.Count - j);
                            }
                            kldrradDao.BulkAddStreet(streetsForConvert);
                            // The UnitOfWork and DAO are replaced after every batch, so each batch
                            // and each later slice starts on a new instance. Only this method
                            // forces a GC.Collect between batches.
                            unitOfWork.Dispose();
                            GC.Collect();
                            unitOfWork = new UnitOfWork(false);
                            kldrradDao = new KladrDAO(unitOfWork);
                        }
                    }
                    connectionVf.Close();
                    _setProgress(i);
                }
                // The success message and re-enabling run only after all 99 slices finish. On an
                // exception, only the error message is sent.
                _message("Street перенесен успешно.");
                _setStatus("Перенос КЛАДРа");
                _enabledButton(true);
            }
            catch (Exception ex)
            {
                _message("Ошибка при замене списка улиц. " + ex);
            }
        }
        public void ConvertKladr(string nameFile, string fullFileName)
        {
            try
            {
                _enabledButton(false);
                OleDbConnection connectionVf = new OleDbConnection(string.Format("Provider=vfpoledb;Data Source={0};Collating Sequence=machine;CodePage=866",
                                                                                 fullFileName));
                var unitOfWork = new UnitOfWork(false);
                var kldrradDao = new KladrDAO(unitOfWork);
                _setStatus("Удаляются записи с базы");
                kldrradDao.DeleteAll(nameFile.Remove(nameFile.IndexOf('.'), nameFile.Length - nameFile.IndexOf('.')));
                _setStatus("Сохраняются новые записи в базу");
                for (int i = 1; i < 100; i++)
                {
                    _setMaxiimun(99);
                    OleDbCommand cm = new OleDbCommand(string.Format("select * from {0} where Code like '{1:00}%'", nameFile, i), connectionVf);
                    connectionVf.Open();
                    DataTable dt1 = new DataTable();
                    dt1.Load(cm.ExecuteReader());
                    List<Kladr> kladrs = new List<Kladr>();
                    foreach (DataRow row in dt1.Rows)
                    {
                        // The mapping matches streets, with columns 3 and 2 swapped. Column 7
                        // becomes a bool that is true only when its converted, trimmed text equals
                        // "1".
                        kladrs.Add(new Kladr(Convert(row[0]), Convert(row[1]), Convert(row[3]), Convert(row[2]), Convert(row[4]),
                                             Convert(row[5]), Convert(row[6]), Convert(row[7]) == "1", null));
                    }
                    if (kladrs.Count > 0)
                    {
                        for (int j = 0; j < kladrs.Count; j += 1000)
                        {
                            var kladrsConvert = new Kladr[1000];
                            if (kladrs.Count - j > 1000)
                            {
                                kladrs.CopyTo(j, kladrsConvert, 0, 1000);
                            }
                            else
                            {
                                kladrs.CopyTo(j, kladrsConvert, 0, kladrs.Count - j);
                            }
                            kldrradDao.BulkAddKladr(kladrsConvert);
                            unitOfWork.Dispose();
                            unitOfWork = new UnitOfWork(false);
                            kldrradDao = new KladrDAO(unitOfWork);
                        }
                    }
                    connectionVf.Close();
                    _setProgress(i);
                }
                _enabledButton(true);
                _setStatus("Перенос КЛАДРа");
                _message("Кладр перенесен успешно.");
            }
            catch (Exception ex)
            {
                _message("Ошибка при замене КЛАДРа. " + ex);
            }
        }
        public void ConvertHouse(string nameFile, string fullFileName)
        {
            try
            {
                _enabledButton(false);
                // The delete target comes from this fixed name, while nameFile is used only in the
                // select. DeleteAll therefore always receives "HOUSE".
                var tableName = "HOUSE.DBF";
                OleDbConnection connectionVf = new OleDbConnection(string.Format("Provider=vfpoledb;Data Source={0};Collating Sequence=machine;CodePage=866", fullFileName));
                var unitOfWork = new UnitOfWork(false);
                var kldrradDao = new KladrDAO(unitOfWork);
                _setStatus("Удаляются записи с базы");
                kldrradDao.DeleteAll(tableName.Remove(tableName.IndexOf('.'), tableName.Length - tableName.IndexOf('.')));
                _setStatus("Сохраняются новые записи в базу");
                for (int i = 1; i < 100; i++)
                {
                    _setMaxiimun(99);
                    OleDbCommand cm = new OleDbCommand(string.Format("select * from {0} where Code like '{1:00}%'", nameFile, i), connectionVf);
                    connectionVf.Open();
                    DataTable dt1 = new DataTable();
                    dt1.Load(cm.ExecuteReader());
                    List<House> houses = new List<House>();
                    foreach (DataRow row in dt1.Rows)
                    {
                        // Columns 0 to 7 are passed in source order, and each house gets a newly
                        // generated Guid string as its last argument.
                        houses.Add(new House(Convert(row[0]), Convert(row[1]), Convert(row[2]), Convert(row[3]), Convert(row[4]),
                                             Convert(row[5]), Convert(row[6]), Convert(row[7]), null, Guid.NewGuid().ToString()));
                    }
                    if (houses.Count > 0)
                    {
                        for (int j = 0; j < houses.Count; j += 1000)
                        {
                            var housesConvert = new House[1000];
                            if (houses.Count - j > 1000)
                            {
                                houses.CopyTo(j, housesConvert, 0, 1000);
                            }
                            else
                            {
                                houses.CopyTo(j, housesConvert, 0, houses.Count - j);
                            }
                            kldrradDao.BulkAddHouse(housesConvert);
                            unitOfWork.Dispose();
                            unitOfWork = new UnitOfWork(false);
                            kldrradDao = new KladrDAO(unitOfWork);
                        }
                    }
                    connectionVf.Close();
                    _setProgress(i);
                }
                _enabledButton(true);
                _setStatus("Перенос КЛАДРа");
                _message("Кладр перенесен успешно.");
            }
            catch (Exception ex)
            {
                _message("Ошибка при замене КЛАДРа. " + ex);
            }
        }
        /// <summary>
        /// Конвертирует строку из одной кодировки в другую.
        /// </summary>
        /// <param name="value">Конвертируемая строка.</param>
        /// <returns>Конвертированная строка.</returns>
        public static string Convert(object value)
        {
            // Calls the overload below with code page 866 as src and Encoding.Default as trg, then
            // trims the result. DBNull.Value gives an empty string, while a null value throws
            // NullReferenceException on ToString.
            return Convert(value.ToString(), Encoding.GetEncoding(866), Encoding.Default).Trim();
        }
        public static string Convert(string value, Encoding src, Encoding trg)
        {
            // The value is encoded with trg and the bytes are decoded with src's decoder. Text
            // read under the default code page is therefore turned back into its bytes and reread
            // as code page 866. GetCharCount sizes the buffer for exactly these bytes, so GetChars
            // fills it completely.
            Decoder dec = src.GetDecoder();

            byte[] bytes = trg.GetBytes(value);
            char[] chars = new char[dec.GetCharCount(bytes, 0, bytes.Length)];
            dec.GetChars(bytes, 0, bytes.Length, chars, 0);

            return new string(chars);
        }
    }
}
