/*
 * Reads car search keys from an Excel workbook row by row, matches each row against car records,
 * and writes matched and unmatched rows into two sheets of a report template through ExcelHelper.
 * The view starts a run through BeginUniversalControlCommand, and the run reads its inputs from
 * QueryFile, AnswerFolder, FindInAllAreas and FindOnlyNotArchiveCars. The run fetches the car list
 * from CarViewDAO once, and every query row is matched against that list in memory, so rows cost
 * no extra database calls. FindOnlyNotArchiveCars is stored in ClientOptionManager on every set,
 * and the constructor reads it back from there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Excel = Microsoft.Office.Interop.Excel;

using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessor.ViewModel
{
    /// <summary>
    /// Модель представления универсального запроса
    /// </summary>
    public class UniversalQueryViewModel : AbstractViewModel
    {
        #region fields

        /// <summary>
        /// Set once in the constructor; BeginUniversalControl shows its warnings and error messages
        /// through it.
        /// </summary>
        private IView _view;

        /// <summary>
        /// Путь к файлу с запросами
        /// </summary>
        private string _queryFile;
        /// <summary>
        /// Путь к файлу с ответами
        /// </summary>
        private string _answerFolder;

        /// <summary>
        /// Passed as the last argument to CarViewDAO.Get. Unlike the next field, it is not
        /// persisted, so each new view model starts with false.
        /// </summary>
        private bool _findInAllAreas;

        /// <summary>
        /// Passed to CarViewDAO.Get; its property setter mirrors every change into
        /// ClientOptionManager.
        /// </summary>
        private bool _findOnlyNotArchiveCars;
        #endregion

        #region constructors

        /// <summary>
        /// Создает экземпляр ViewModel
        /// </summary>
        /// <param name="view">Представление</param>
        public UniversalQueryViewModel(IView view)
        {
            // Assigning the property rather than the field runs its setter, so the UniversalQuery
            // folder under the application data folder is created on first construction if it does
            // not exist yet.
            this.AnswerFolder = AdministrationDAO.GetAppDataFolder() + @"\UniversalQuery";
            this._view = view;
            // Going through the setter here also writes the same value back, calls
            // ClientOptionManager.Save and raises PropertyChanged on every construction.
            this.FindOnlyNotArchiveCars = ClientOptionManager.UniversalQueryFindOnlyNotArchiveCars;
        }
        #endregion

        #region properties

        /// <summary>
        /// путь к файлу запросов
        /// </summary>
        public string QueryFile
        {
            get { return _queryFile; }
            set { _queryFile = value; OnPropertyChanged(() => this.QueryFile); }
        }
        /// <summary>
        /// путь к файлу ответов
        /// </summary>
        public string AnswerFolder
        {
            get { return _answerFolder; }
            set
            {
                _answerFolder = value;
                // The directory is created whenever a path is assigned, so code reading
                // AnswerFolder can expect it to exist; Directory.CreateDirectory also creates any
                // missing parent folders.
                if (!Directory.Exists(_answerFolder))
                {
                    Directory.CreateDirectory(_answerFolder);
                }
                OnPropertyChanged(() => this.AnswerFolder);
            }
        }

        /// <summary>
        /// Поиск по машинам всех инспекций
        /// </summary>
        public bool FindInAllAreas
        {
            get { return _findInAllAreas; }
            set { _findInAllAreas = value; OnPropertyChanged(() => this.FindInAllAreas); }
        }

        /// <summary>
        /// Поиск по текущим машинам
        /// </summary>
        public bool FindOnlyNotArchiveCars
        {
            get { return _findOnlyNotArchiveCars; }
            set 
            { 
                _findOnlyNotArchiveCars = value; 
                // Saved immediately, so the choice carries over to the next view model, whose
                // constructor reads it back.
                ClientOptionManager.UniversalQueryFindOnlyNotArchiveCars = value;
                ClientOptionManager.Save();
                OnPropertyChanged(() => this.FindOnlyNotArchiveCars);
            }
        }
        #endregion

        #region methods

        /// <summary>
        /// Запрос в инспекцию
        /// </summary>
        public void BeginUniversalControl()
        {
            // This is only a notice: the search still runs over all inspectorates after the user
            // closes it. When the inspectorate code is zero, no notice is shown.
            if (Current.InspectorateCode != 0 && this.FindInAllAreas)
            {
                _view.ShowMessage("Поиск будет осуществлен по всем инспекциям", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }

            // Column letters of the query sheet. Columns A (row id), O and P are read further down
            // by literal letters.
            const string GRZ_COLUMN = "K";
            const string SVR_COLUMN = "J";
            const string PSM_COLUMN = "I";
            const string VIN_NUMBER_COLUMN = "B";
            const string ENGINE_NUMBER_COLUMN = "C";
            const string TRANSMISION_NUMBER_COLUMN = "D";
            const string MAIN_AXLE_COLUMN = "E";
            const string OTHER_AXLE_COLUMN = "F";

            // Nothing has been opened yet at this point, so returning early needs no cleanup.
            if (string.IsNullOrEmpty(this.QueryFile))
            {
                _view.ShowMessage("Укажите путь к документу EXCEL!", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // If AnswerFolder is null or empty, the method ends here without any message.
            if (!string.IsNullOrEmpty(this.QueryFile) && !string.IsNullOrEmpty(this.AnswerFolder))
            {
                try
                {
                    Excel.Application excelApplication = new Excel.Application();
                    // Opens the query workbook in its own Excel instance, separate from the one
                    // ExcelHelper later uses for the report. Only the first sheet is read.
                    Excel.Workbook workBook = excelApplication.Workbooks.Open(this.QueryFile, 0, false, 5, "", "", false, Excel.XlPlatform.xlWindows, "",
                        true, false, 0, true, false, false);
                    Excel.Worksheet _wsQueryFile = (Excel.Worksheet)workBook.Sheets[1];
                    int lastUsedRow = 0;
                    // Counts data rows from row 2 and stops at the first row whose eight key
                    // columns are all empty. For example, with data in rows 2 to 5 and row 6
                    // empty, lastUsedRow is 4. Any rows after a blank one are ignored, and the
                    // bound of 50000 caps the count at 49998 rows. A row that has only A, O or P
                    // filled counts as empty.
                    for (int i = 2; i < 50000; i++)
                    {
                        if (!string.IsNullOrEmpty(_wsQueryFile.get_Range(GRZ_COLUMN + i.ToString(), GRZ_COLUMN + i.ToString()).Text) ||
                            !string.IsNullOrEmpty(_wsQueryFile.get_Range(VIN_NUMBER_COLUMN + i.ToString(), VIN_NUMBER_COLUMN + i.ToString()).Text) ||
                            !string.IsNullOrEmpty(_wsQueryFile.get_Range(ENGINE_NUMBER_COLUMN + i.ToString(), ENGINE_NUMBER_COLUMN + i.ToString()).Text) ||
                            !string.IsNullOrEmpty(_wsQueryFile.get_Range(TRANSMISION_NUMBER_COLUMN + i.ToString(), TRANSMISION_NUMBER_COLUMN + i.ToString()).Text) ||
                            !string.IsNullOrEmpty(_wsQueryFile.get_Range(MAIN_AXLE_COLUMN + i.ToString(), MAIN_AXLE_COLUMN + i.ToString()).Text) ||
                            !string.IsNullOrEmpty(_wsQueryFile.get_Range(OTHER_AXLE_COLUMN + i.ToString(), OTHER_AXLE_COLUMN + i.ToString()).Text) ||
                            !string.IsNullOrEmpty(_wsQueryFile.get_Range(PSM_COLUMN + i.ToString(), PSM_COLUMN + i.ToString()).Text) ||
                            !string.IsNullOrEmpty(_wsQueryFile.get_Range(SVR_COLUMN + i.ToString(), SVR_COLUMN + i.ToString()).Text))
                        {
                            lastUsedRow++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    // Width of both result tables: indexes 0 to 15, written to template columns 1
                    // to 16.
                    const int COL_COUNT = 16;
                    // Fetches every candidate car in one call, with a date range from 1 Jan 1899
                    // to now and both option flags. All matching below filters this list in
                    // memory.
                    var cars = GetDAO<CarViewDAO>().Get(Current.Inspectorate,
                        new DateTime(1899, 1, 1),
                        DateTime.Now,
                        this.FindOnlyNotArchiveCars,
                        this.FindInAllAreas);

                    var carResult = new List<CarView>();
                    var carResultWithOutDoc = new List<CarView>();
                    // The row loop and the closing of the query Excel instance run inside this
                    // unit of work; SaveChanges is called once, after every row is processed.
                    using (UnitOfWork workSpace = new UnitOfWork(readOnly: false))
                    {
                        // Visits rows 2 to lastUsedRow + 1 inclusive, the same rows counted above.
                        for (int i = 2; i < lastUsedRow + 2; i++)
                        {
                            // Spaces are removed and letters are uppercased before regrouping, so
                            // "abcd ef gh" becomes "ABCDEFGH" and then "ABCD EF GH". Values of any
                            // other length keep the compact form and match only an IssuedGrz
                            // stored the same way.
                            string grzForQuery = _wsQueryFile.get_Range(GRZ_COLUMN + i.ToString(), GRZ_COLUMN + i.ToString()).Text.ToString().Replace(" ", "").ToUpper();
                            if (grzForQuery.Length == 8)
                            {
                                grzForQuery = String.Format("{0}{1}{2}{3} {4}{5} {6}{7}", grzForQuery[0], grzForQuery[1], grzForQuery[2], grzForQuery[3],
                                    grzForQuery[4], grzForQuery[5], grzForQuery[6], grzForQuery[7]);
                            }
                            else if(grzForQuery.Length == 9)
                            {
                                // Nine characters are grouped 4-2-3, for example "ABCDEFGHI"
                                // becomes "ABCD EF GHI".
                                grzForQuery = String.Format("{0}{1}{2}{3} {4}{5} {6}{7}{8}", grzForQuery[0], grzForQuery[1], grzForQuery[2], grzForQuery[3],
                                    grzForQuery[4], grzForQuery[5], grzForQuery[6], grzForQuery[7], grzForQuery[8]);
                            }
                            // Eight characters are grouped 2-6, for example "ABCDEFGH" becomes "AB
                            // CDEFGH". Other lengths stay without spaces.
                            string psmForQuery = _wsQueryFile.get_Range(PSM_COLUMN + i.ToString(), PSM_COLUMN + i.ToString()).Text.ToString().Replace(" ", "").ToUpper();
                            if (psmForQuery.Length == 8)
                            {
                                psmForQuery = String.Format("{0}{1} {2}{3}{4}{5}{6}{7}", psmForQuery[0], psmForQuery[1], psmForQuery[2], psmForQuery[3],
                                    psmForQuery[4], psmForQuery[5], psmForQuery[6], psmForQuery[7]);
                            }
                            // Uses the same 2-6 grouping as PSM; calling ToUpper before Replace
                            // gives the same result as the other order.
                            string svrForQuery = _wsQueryFile.get_Range(SVR_COLUMN + i.ToString(), SVR_COLUMN + i.ToString()).Text.ToString().ToUpper().Replace(" ", "");
                            if (svrForQuery.Length == 8)
                            {
                                svrForQuery = String.Format("{0}{1} {2}{3}{4}{5}{6}{7}", svrForQuery[0], svrForQuery[1], svrForQuery[2], svrForQuery[3],
                                    svrForQuery[4], svrForQuery[5], svrForQuery[6], svrForQuery[7]);
                            }
                            // These five number cells are compared as read, without trimming or
                            // uppercasing, while the car values are trimmed. A cell with leading
                            // or trailing spaces therefore never equals a trimmed car value.
                            string workNumberForQuery = _wsQueryFile.get_Range(VIN_NUMBER_COLUMN + i.ToString(), VIN_NUMBER_COLUMN + i.ToString()).Text.ToString();
                            string engineNumberForQuery = _wsQueryFile.get_Range(ENGINE_NUMBER_COLUMN + i.ToString(), ENGINE_NUMBER_COLUMN + i.ToString()).Text.ToString();
                            string transmisionNumberForQuery = _wsQueryFile.get_Range(TRANSMISION_NUMBER_COLUMN + i.ToString(), TRANSMISION_NUMBER_COLUMN + i.ToString()).Text.ToString();
                            string mainAxleForQuery = _wsQueryFile.get_Range(MAIN_AXLE_COLUMN + i.ToString(), MAIN_AXLE_COLUMN + i.ToString()).Text.ToString();
                            string otherAxleForQuery = _wsQueryFile.get_Range(OTHER_AXLE_COLUMN + i.ToString(), OTHER_AXLE_COLUMN + i.ToString()).Text.ToString();
                            // Name and mark take no part in matching; they are only copied into
                            // unmatched rows.
                            string carName = _wsQueryFile.get_Range("P" + i.ToString(), "P" + i.ToString()).Text.ToString();
                            string mark = _wsQueryFile.get_Range("O" + i.ToString(), "O" + i.ToString()).Text.ToString();

                            // A car matches only if every non-blank query field equals its
                            // counterpart; a blank field matches anything. When several cars
                            // match, the one with the latest RegistrationDate is taken. For
                            // example, a row with only column B set to "X1" matches any car whose
                            // trimmed WorkNumber or VIN is "X1". A key cell holding only spaces
                            // passes the row count but acts as a wildcard here.
                            var car = cars.Where(delegate(CarView x)
                            {
                                if (String.IsNullOrWhiteSpace(grzForQuery) || x.IssuedGrz == grzForQuery)
                                {
                                    if (String.IsNullOrWhiteSpace(psmForQuery) || x.CurrentPsm == psmForQuery)
                                    {
                                        if (String.IsNullOrWhiteSpace(svrForQuery) || x.IssuedSvr == svrForQuery)
                                        {
                                            // Column B is compared with both WorkNumber and VIN,
                                            // and equality with either one is enough.
                                            if (String.IsNullOrWhiteSpace(workNumberForQuery) ||
                                                    ((String.IsNullOrWhiteSpace(x.WorkNumber) ? x.WorkNumber : x.WorkNumber.Trim()) == workNumberForQuery ||
                                                    String.IsNullOrWhiteSpace(workNumberForQuery) ||
                                                    (String.IsNullOrWhiteSpace(x.VIN) ? x.VIN : x.VIN.Trim()) == workNumberForQuery))
                                            {
                                                // Car values are trimmed only when not blank, which
                                                // keeps Trim from being called on null. A null car
                                                // value never equals a non-blank query value.
                                                if (String.IsNullOrWhiteSpace(engineNumberForQuery) || (String.IsNullOrWhiteSpace(x.EngineNumber) ? x.EngineNumber : x.EngineNumber.Trim()) == engineNumberForQuery)
                                                {
                                                    if (String.IsNullOrWhiteSpace(transmisionNumberForQuery) || (String.IsNullOrWhiteSpace(x.TransmissionNumber) ? x.TransmissionNumber : x.TransmissionNumber.Trim()) == transmisionNumberForQuery)
                                                    {
                                                        if (String.IsNullOrWhiteSpace(mainAxleForQuery) || (String.IsNullOrWhiteSpace(x.MainAxleNumber) ? x.MainAxleNumber : x.MainAxleNumber.Trim()) == mainAxleForQuery)
                                                        {
                                                            if (String.IsNullOrWhiteSpace(otherAxleForQuery) || (String.IsNullOrWhiteSpace(x.OtherAxleNumbers) ? x.OtherAxleNumbers : x.OtherAxleNumbers.Trim()) == otherAxleForQuery)
                                                            {
                                                                return true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                return false;
                            }).OrderByDescending(x => x.RegistrationDate).FirstOrDefault();

                            // The matched car object gets the number from column A as its Id, so
                            // the report's first column echoes the query row's id instead of the
                            // database car's id. An empty or non-numeric cell parses to 0, and
                            // that is written as an empty cell.
                            if (car != null)
                            {
                                int carId;
                                int.TryParse((string)_wsQueryFile.get_Range("A" + i.ToString(), "A" + i.ToString()).Text, out carId);
                                car.Id = carId;
                                carResult.Add(car);
                            }
                            else
                            {
                                // Unmatched rows carry the normalized query values, so the second
                                // sheet shows what was searched for. Person, year and dates keep
                                // their CarView defaults.
                                CarView noCard = new CarView()
                                {
                                    WorkNumber = workNumberForQuery,
                                    EngineNumber = engineNumberForQuery,
                                    TransmissionNumber = transmisionNumberForQuery,
                                    MainAxleNumber = mainAxleForQuery,
                                    OtherAxleNumbers = otherAxleForQuery,
                                    IssuedGrz = grzForQuery,
                                    IssuedSvr = svrForQuery,
                                    CarName = carName,
                                    Mark = mark,
                                    CurrentPsm = psmForQuery
                                };
                                int noCardId;
                                int.TryParse((string)_wsQueryFile.get_Range("A" + i.ToString(), "A" + i.ToString()).Text, out noCardId);
                                noCard.Id = noCardId;
                                carResultWithOutDoc.Add(noCard);
                            }
                        }

                        // The query Excel instance is closed only after all rows are read, because
                        // the get_Range calls in the loop need it open.
                        excelApplication.Quit();
                        workSpace.SaveChanges();
                    }

                    // Отчеты
                    object[,] queryExcelTable = new object[carResult.Count, COL_COUNT];
                    // Each array is sized by its result count. An empty result gives Length 0, and
                    // the sheet writes below use that to skip the sheet.
                    object[,] queryExcelTableWithOutDoc = new object[carResultWithOutDoc.Count, COL_COUNT];
                    int j = 0;
                    foreach (var car in carResult)
                    {
                        // The column order must match the template: 0 id, 1 name, 2 mark, 3-7 unit
                        // numbers, 8 year, 9 PSM, 10 SVR, 11 GRZ, 12-13 person, 14-15 dates
                        // formatted dd.MM.yyyy.
                        queryExcelTable[j, 0] = car.Id != 0 ? car.Id.ToString() : "";
                        queryExcelTable[j, 1] = car.CarName;
                        queryExcelTable[j, 2] = car.Mark;
                        queryExcelTable[j, 3] = car.WorkNumber != null ? car.WorkNumber.ToString() : "";
                        queryExcelTable[j, 4] = car.EngineNumber != null ? car.EngineNumber.ToString() : "";
                        queryExcelTable[j, 5] = car.TransmissionNumber != null ? car.TransmissionNumber.ToString() : "";
                        queryExcelTable[j, 6] = car.MainAxleNumber != null ? car.MainAxleNumber.ToString() : "";
                        queryExcelTable[j, 7] = car.OtherAxleNumbers != null ? car.OtherAxleNumbers.ToString() : "";
                        queryExcelTable[j, 8] = car.IssueYear.ToString();
                        queryExcelTable[j, 9] = car.CurrentPsm;
                        queryExcelTable[j, 10] = car.IssuedSvr;
                        queryExcelTable[j, 11] = car.IssuedGrz;
                        queryExcelTable[j, 12] = car.PersonName;
                        queryExcelTable[j, 13] = car.PersonAddress;
                        queryExcelTable[j, 14] = String.Format("{0:dd.MM.yyyy}", car.RegistrationDate);
                        queryExcelTable[j, 15] = String.Format("{0:dd.MM.yyyy}", car.DeregistrationDate);
                        j++;
                    }
                    j = 0;
                    // Uses the same 16-column layout as the matched table, so both sheets line up
                    // with the template header.
                    foreach (var car in carResultWithOutDoc)
                    {
                        queryExcelTableWithOutDoc[j, 0] = car.Id != 0 ? car.Id.ToString() : "";
                        queryExcelTableWithOutDoc[j, 1] = car.CarName;
                        queryExcelTableWithOutDoc[j, 2] = car.Mark;
                        queryExcelTableWithOutDoc[j, 3] = car.WorkNumber != null ? car.WorkNumber.ToString() : "";
                        queryExcelTableWithOutDoc[j, 4] = car.EngineNumber != null ? car.EngineNumber.ToString() : "";
                        queryExcelTableWithOutDoc[j, 5] = car.TransmissionNumber != null ? car.TransmissionNumber.ToString() : "";
                        queryExcelTableWithOutDoc[j, 6] = car.MainAxleNumber != null ? car.MainAxleNumber.ToString() : "";
                        queryExcelTableWithOutDoc[j, 7] = car.OtherAxleNumbers != null ? car.OtherAxleNumbers.ToString() : "";
                        queryExcelTableWithOutDoc[j, 8] = car.IssueYear.ToString();
                        queryExcelTableWithOutDoc[j, 9] = car.CurrentPsm;
                        queryExcelTableWithOutDoc[j, 10] = car.IssuedSvr;
                        queryExcelTableWithOutDoc[j, 11] = car.IssuedGrz;
                        queryExcelTableWithOutDoc[j, 12] = car.PersonName;
                        queryExcelTableWithOutDoc[j, 13] = car.PersonAddress;
                        queryExcelTableWithOutDoc[j, 14] = String.Format("{0:dd.MM.yyyy}", car.RegistrationDate);
                        queryExcelTableWithOutDoc[j, 15] = String.Format("{0:dd.MM.yyyy}", car.DeregistrationDate);
                        j++;
                    }
                    object excelApp = null;
                    object excelWorkbook = null;
                    object xlApp = null;
                    object oldRefStyle = null;

                    // The current reference style is saved here and restored after both sheets are
                    // filled.
                    excelApp = ExcelHelper.OpenWorkbook();
                    if (excelApp != null)
                    {
                        oldRefStyle = ((Excel.Application)excelApp).ReferenceStyle;
                    }

                    excelWorkbook = ExcelHelper.GetXlc(ReportTemplateConsts.UniversalQueryControl, ref excelApp, true);

                    // With templates type "2", a missing template workbook ends the run without a
                    // message; with any other type the run goes on to GetSheet with whatever
                    // GetXlc returned.
                    if (ClientOptionManager.TemplatesType == "2" && excelWorkbook == null)
                    {
                        return;
                    }

                    // Sheet 1 receives the matched cars and sheet 2 the unmatched rows. Writing
                    // starts at row 2, column 1, below the template header. For example, 3 matches
                    // fill rows 2 to 4, columns 1 to 16.
                    xlApp = ExcelHelper.GetSheet(excelWorkbook, 1);

                    //Заполняем лист
                    if (queryExcelTable.Length > 0) ExcelHelper.SetCellValues(xlApp, 2, 1, carResult.Count + 1, COL_COUNT, queryExcelTable);

                    xlApp = ExcelHelper.GetSheet(excelWorkbook, 2);
                    if (queryExcelTableWithOutDoc.Length > 0) ExcelHelper.SetCellValues(xlApp, 2, 1, carResultWithOutDoc.Count + 1, COL_COUNT, queryExcelTableWithOutDoc);

                    if (oldRefStyle != null)
                    {
                        ((Excel.Application)excelApp).ReferenceStyle = (Excel.XlReferenceStyle)oldRefStyle;
                    }
                    // Hands the report's application and workbook to ExcelHelper.ReleaseExcel once
                    // both sheets are written.
                    ExcelHelper.ReleaseExcel(excelApp, excelWorkbook, null, null);

                }
                catch (Exception ex)
                {
                    // Any exception from Excel, the DAO or the unit of work lands here and is
                    // shown as one message with the full exception text.
                    _view.ShowMessage("Ошибка при формирование ответа." + Environment.NewLine + ex.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Each get builds a new RelayCommand, which runs BeginUniversalControl synchronously on
        /// the calling thread.
        /// </summary>
        public ICommand BeginUniversalControlCommand
        {
            get { return new RelayCommand(() => this.BeginUniversalControl()); }
        }
        #endregion
    }
}
