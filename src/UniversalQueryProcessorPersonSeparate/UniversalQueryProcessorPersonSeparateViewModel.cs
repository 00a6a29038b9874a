/*
 * Looks up the owners listed in an Excel query file among the registry's owner records and writes
 * Excel answer files into one output folder. BeginUniversalControl reads the rows through
 * personExcelProvider and passes them, with the registry owners and the window's flags, to
 * PersonFinder. It then writes one report per found owner with that owner's cars, optionally one
 * header-only report per unmatched row, and finally a summary workbook with a found sheet and a
 * not-found sheet. Every writer opens Excel, fills a template, restores the reference style and
 * hands the workbook to ExcelHelper under a name inside AnswerDirectory. FindOnlyNotArchiveCars
 * and IsGenerateFileForAllPersons are saved to ClientOptionManager on every set, while the other
 * flags live only in this instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Excel = Microsoft.Office.Interop.Excel;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Transform;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Common.Parsers;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson;
using IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson.Infrastructure;

namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessorPersonSeparate
{
    /// <summary>
    /// Вью-модель для окна "Универсальный обработчик запросов по владельцам"
    /// </summary>
    public class UniversalQueryProcessorPersonSeparateViewModel : AbstractViewModel
    {
        /// <summary>
        /// Вью.
        /// </summary>
        private readonly IView _view;

        /// <summary>
        /// Поиск транспортных средств среди не архивных
        /// </summary>
        private bool _findOnlyNotArchiveCars;

        /// <summary>
        /// Путь к файлу запроса
        /// </summary>
        private string _queryFile;

        /// <summary>
        /// Путь к папке вывода ответа
        /// </summary>
        private string _answerDirectory;

        /// <summary>
        /// Дата на которую проверяется наличие автомобиля
        /// </summary>
        private DateTime? _endDate;

        /// <summary>
        /// Признак генерации файлов для владельцев, по которым не найдено ни одного ТС
        /// </summary>
        private bool _isGenerateFileForAllPersons;

        /// <summary>
        /// Признак поиска по датам рождения
        /// </summary>
        private bool _isFindByBirthdate;

        /// <summary>
        /// Признак поиска по всем ТИ
        /// </summary>
        private bool _allInspectorates;

        /// <summary>
        /// Драйвер для работы с excel-файлом
        /// </summary>
        public PersonExcelProvider personExcelProvider = new PersonExcelProvider();

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="view"></param>
        public UniversalQueryProcessorPersonSeparateViewModel(IView view)
        {
            _view = view;
            // Defaults to the current date and time. The write methods read EndDate.Value, so it
            // must be non-null before a run; a null there throws InvalidOperationException, which
            // those methods catch and show as a message.
            EndDate = DateTime.Now;
            // Assigns the field directly rather than through the AnswerDirectory setter, so the
            // folder is not created or checked at construction.
            _answerDirectory = System.Windows.Forms.Application.StartupPath + @"\Универсальный обработчик запросов по владельцам";
            // Going through the properties writes the loaded values back to ClientOptionManager,
            // saves them and raises PropertyChanged, so bound checkboxes start with the stored
            // options.
            FindOnlyNotArchiveCars = ClientOptionManager.UniversalQueryFindOnlyNotArchiveCars;
            IsGenerateFileForAllPersons = ClientOptionManager.UniversalQueryIsGenerateFileForAllPersons;
        }

        /// <summary>
        /// Поиск транспортных средств среди не архивных
        /// </summary>
        public bool FindOnlyNotArchiveCars
        {
            get { return _findOnlyNotArchiveCars; }
            set
            {
                _findOnlyNotArchiveCars = value;
                // Each toggle is saved at once, so the choice carries over to the next time the
                // window is opened.
                ClientOptionManager.UniversalQueryFindOnlyNotArchiveCars = value;
                ClientOptionManager.Save();
                OnPropertyChanged(() => FindOnlyNotArchiveCars);
            }
        }

        /// <summary>
        /// Путь к файлу запроса
        /// </summary>
        public string QueryFile
        {
            get { return _queryFile; }
            set
            {
                _queryFile = value;
                OnPropertyChanged(() => QueryFile);
            }
        }
        
        /// <summary>
        /// Метод, пытающийся создать папку по пути _answerDirectory. В случае неудачи возвращает null.
        /// </summary>
        public string TryGetAnswerDirectory()
        {
            // Returns the current path when the folder exists or can be created. On failure it
            // shows the error and returns null, so callers must check the result before writing
            // files.
            string answerDirectory = AnswerDirectory;

            if (!Directory.Exists(answerDirectory))
            {
                try
                {
                    Directory.CreateDirectory(answerDirectory);
                }
                catch (UnauthorizedAccessException)
                {
                    _view.ShowMessage(string.Format("Недостаточно прав для создания папки по адресу {0}", _answerDirectory), MessageBoxButton.OK, MessageBoxImage.Error);
                    answerDirectory = null;
                }
                catch (Exception ex)
                {
                    _view.ShowMessage(ex.ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    answerDirectory = null;
                }
            }

            return answerDirectory;
        }

        /// <summary>
        /// Путь к папке вывода ответа
        /// </summary>
        public string AnswerDirectory
        {
            get { return _answerDirectory; }
            set
            {
                // Tries to create a missing folder, but a failed creation only shows a message.
                // The assignment below runs in every case, so the field can hold a path that does
                // not exist. No PropertyChanged is raised here.
                if (!Directory.Exists(value))
                {
                    try
                    {
                        Directory.CreateDirectory(value);
                        _answerDirectory = value;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        _view.ShowMessage(string.Format("Недостаточно прав для создания папки по адресу {0}", value), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    catch (Exception ex)
                    {
                        _view.ShowMessage(ex.ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }

                _answerDirectory = value;
            }
        }

        /// <summary>
        /// Дата на которую проверяется наличие автомобиля
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                // Raises no PropertyChanged, so a value set in code is not pushed back to the
                // view.
                _endDate = value;
            }
        }

        /// <summary>
        /// Признак генерации файлов для владельцев, по которым не найдено ни одного ТС
        /// </summary>
        public bool IsGenerateFileForAllPersons
        {
            get { return _isGenerateFileForAllPersons; }
            set
            {
                _isGenerateFileForAllPersons = value;

                ClientOptionManager.UniversalQueryIsGenerateFileForAllPersons = value;
                ClientOptionManager.Save();

                OnPropertyChanged(() => IsGenerateFileForAllPersons);
            }
        }

        /// <summary>
        /// Признак поиска по датам рождения
        /// </summary>
        public bool IsFindByBirthdate
        {
            get { return _isFindByBirthdate; }
            set
            {
                // Not saved to ClientOptionManager, unlike the two options above; the value is
                // only passed to PersonFinder for matching.
                _isFindByBirthdate = value;
                OnPropertyChanged(() => IsFindByBirthdate);
            }
        }

        /// <summary>
        /// Признак поиска по всем ТИ
        /// </summary>
        public bool AllInspectorates
        {
            get { return _allInspectorates; }
            set
            {
                // This one flag changes three things: the owner list comes from the whole
                // registry, PersonFinder gets the inspectorate with code 0, and the car query gets
                // a null inspectorate.
                _allInspectorates = value;
                OnPropertyChanged(() => AllInspectorates);
            }
        }

        /// <summary>
        /// Запуск процесса обработки запроса
        /// </summary>
        public void BeginUniversalControl()
        {
            List<PersonFromExcel> fromExcelPersons = null;
            try
            {
                // The provider must have the path before GetAll, because GetAll reads that file.
                personExcelProvider.FilePath = QueryFile;

                // The query kind tells the provider to read the rows as an owner query.
                fromExcelPersons = personExcelProvider.GetAll(TypeUniversalQuery.UniversalQueryByOwner);

                // Поиск
                var finder = new PersonFinder(GetAllPersonFromDaldeNia(),
                                              fromExcelPersons,
                                              IsFindByBirthdate,
                                              IsGenerateFileForAllPersons,
                                              EndDate,
                                              FindOnlyNotArchiveCars,
                                              AllInspectorates ? GetDAO<InspectorateDAO> ().GetByCode(0) : Current.Inspectorate);

                // Found owners come back as registry PersonView records, which have the address
                // and Number the car search needs. Unmatched rows stay as PersonFromExcel values.
                var findlyPersons = finder.GetFindlyPersons();
                // Progress steps are multiples of the row count plus one. With 10 rows the first
                // argument goes 22, 33, then 44 before the summary is written.
                personExcelProvider.ProgressBarSet((fromExcelPersons.Count + 1)*2, fromExcelPersons.Count);
                var notFindlyPersons = finder.GetNotFindlyPersons();
                personExcelProvider.ProgressBarSet((fromExcelPersons.Count + 1) * 3, fromExcelPersons.Count);

                // WriteFoundToExcel catches its own errors, so one bad report does not stop the
                // loop. An exception from GetCarsByPerson is not caught here and ends the whole
                // run at the outer catch, so no summary is written.
                foreach (var person in findlyPersons)
                {
                    var cars = GetCarsByPerson(person, FindOnlyNotArchiveCars);
                    WriteFoundToExcel(cars, person);
                    
                }

                // Per-owner files for unmatched rows are written only when the option is on. The
                // summary below always lists unmatched rows on its second sheet.
                if (IsGenerateFileForAllPersons)
                {
                    foreach (var person in notFindlyPersons)
                    {
                        WriteNotFoundToExcel(person);
                    }
                }
                personExcelProvider.ProgressBarSet((fromExcelPersons.Count + 1) * 4, fromExcelPersons.Count);
                WriteAllToExcel(findlyPersons, notFindlyPersons);
            }
            catch (Exception ex)
            {
                // Catches failures while reading the file, searching or querying cars. They are
                // shown as one warning, and the summary is skipped.
                _view.ShowMessage(ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Возвращает сортированный список владельцев.
        /// </summary>
        private List<PersonView> GetAllPersonFromDaldeNia()
        {
            List<PersonView> allPerson;

            // Code 0 marks the inspectorate that covers everything, the same code
            // BeginUniversalControl uses for AllInspectorates. Either case loads every owner;
            // otherwise only the current inspectorate's owners are loaded.
            if (Current.Inspectorate.Code == 0 || AllInspectorates)
            {
                allPerson = GetDAO<PersonViewDAO>().GetAllLight();
            }
            else
            {
                allPerson = GetDAO<PersonViewDAO>().GetAllByInspectorate(Current.Inspectorate.Id);
            }

            return allPerson;
        }

        /// <summary>
        /// Возвращает список ТС, принадлежащих владельцу на текущий момент времени.
        /// </summary>
        private List<CarView> GetCarsByPerson(PersonView person, bool onlyNotArchiveCars = false)
        {
            // A null inspectorate lifts the inspectorate limit when AllInspectorates is set.
            // EndDate is the date on which ownership is checked. The caller always passes
            // FindOnlyNotArchiveCars, so the default false is not used on this path.
            return GetDAO<CarViewDAO>().GetByPersonNumber(
                AllInspectorates ? null : Current.Inspectorate, 
                person.Number.Value, 
                EndDate, 
                onlyNotArchiveCars);
        }

        /// <summary>
        /// Выгрузка в excel результа не найденного владельца
        /// </summary>
        /// <param name="person"></param>
        private void WriteNotFoundToExcel(PersonFromExcel person)
        {
            // Uses the same PrintAllCarByPerson template as the found report, but fills only the
            // header and signature. The Excel row has no address, so that line stays empty and no
            // car rows are written.
            try
            {
                #region Настройка Excel

                object excel = null;
                object xlc = null;
                object xlSheet = null;
                object savedReferenceStyle = null;

                excel = ExcelHelper.OpenWorkbook();

                if (excel != null)
                {
                    savedReferenceStyle = ((Excel.Application)excel).ReferenceStyle; //сохранение настроек вида ссылок
                }

                xlc = ExcelHelper.GetXlc(PrintTypeConsts.PrintAllCarByPerson, ref excel, true);

                // With template type "2" and no template, the method returns silently, and no file
                // is written for this owner. With any other type a null template goes on, and any
                // failure that follows is caught below.
                if (ClientOptionManager.TemplatesType == "2" && xlc == null)
                {
                    return;
                }

                xlSheet = ExcelHelper.GetSheet(xlc, 1);
                
                // Row 1 holds the title with the owner's name and EndDate as dd.MM.yyyy. Row 2
                // holds INN and OGRN, which may be empty for private persons.
                ExcelHelper.SetCell(
                        xlSheet,
                        1,
                        1,
                        string.Format(
                            "СВЕДЕНИЯ о наличии самоходных машин и прицепов к ним за {0} на {1:dd.MM.yyyy}",
                            person.Name, EndDate.Value));

                ExcelHelper.SetCell(
                        xlSheet,
                        2,
                        1,
                        string.Format("ИНН: {0}, ОГРН: {1}", person.Inn, person.Ogrn));

                ExcelHelper.SetCell(
                    xlSheet,
                        3,
                        1,
                        string.Format(
                            "{0}",
                            ""));

                // These positions are the found report's layout with zero cars. The table ends at
                // row n+5 = 5, the signature sits on row n+7 = 7, and the table range starts at
                // row 6, the same as in WriteFoundToExcel.
                ExcelHelper.MergeCells(xlSheet, 1, 7, 18, 7, true);
                ExcelHelper.SetCell(xlSheet, 7, 1, string.Format("{0} {1}", Current.Inspector.Post, Current.Inspector.FullName));

                ExcelHelper.MakeTableAtRange(xlSheet, 6, 1, 5, 19, false, true);

                if (savedReferenceStyle != null)
                {
                    ((Excel.Application)excel).ReferenceStyle = (Excel.XlReferenceStyle)savedReferenceStyle; //возврат старых настроек вида ссылок
                }

                #endregion

                // Uses the name when it is present. Otherwise it uses the first public property,
                // found by reflection and including the computed BirthDate, whose value is
                // non-null with a non-empty text. If every property is empty, FirstOrDefault
                // yields null and ToString throws; the catch below reports it and no file is
                // written.
                string fileName = !string.IsNullOrEmpty(person.Name) ? person.Name :
                                  person.GetType().GetProperties().ToList().Select(x => x.GetValue(person, null)).FirstOrDefault(y => y != null && !string.IsNullOrEmpty(y.ToString())).ToString();

                // The value becomes the file name inside AnswerDirectory, so characters not
                // allowed in file names are removed first.
                fileName = StringParser.DeleteInvalidSymbolsForTheFileName(fileName);
                ExcelHelper.ReleaseExcelWithSpecifiedNameAndPath(ref excel, xlc, fileName, AnswerDirectory, true);
            }
            catch (Exception ex)
            {
                _view.ShowMessage("Ошибка при формировании ответа." + Environment.NewLine + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Выгрузка в excel результа успешного поиска
        /// </summary>
        /// <param name="cars"></param>
        /// <param name="person"></param>
        private void WriteFoundToExcel(List<CarView> cars, PersonView person)
        {
            try
            {
                #region Настройка Excel

                object excel = null;
                object xlc = null;
                object xlSheet = null;
                object savedReferenceStyle = null;

                excel = ExcelHelper.OpenWorkbook();

                if (excel != null)
                {
                    savedReferenceStyle = ((Excel.Application)excel).ReferenceStyle; //сохранение настроек вида ссылок
                }

                xlc = ExcelHelper.GetXlc(PrintTypeConsts.PrintAllCarByPerson, ref excel, true);

                if (ClientOptionManager.TemplatesType == "2" && xlc == null)
                {
                    return;
                }

                xlSheet = ExcelHelper.GetSheet(xlc, 1);

                // All car rows are built in one n×20 array and written with a single SetCellValues
                // call. With 3 cars they fill rows 6–8, row 9 stays blank, and the signature goes
                // on row 10.
                int n = cars.Count;
                object[,] values = new object[n, 20];

                for (int i = 0; i < n; i++)
                {
                    CarView car = cars[i];
                    // The first column is a 1-based running number, not a field of the car.
                    values[i, 0] = i + 1;
                    values[i, 1] = car.IssuedGrz;
                    values[i, 2] = car.Mark;
                    values[i, 3] = car.CarName;
                    values[i, 4] = car.WorkNumberText;
                    values[i, 5] = car.EngineNumberText;
                    values[i, 6] = car.TransmissionNumberText;
                    values[i, 7] = car.MainAxleNumberText;
                    values[i, 8] = car.OtherAxleNumbersText;
                    // Dates become dd.MM.yyyy strings. A null date formats to an empty string, so
                    // missing registration or deregistration dates leave the cell blank.
                    values[i, 9] = string.Format("{0:dd.MM.yyyy}", car.RegistrationDate);
                    values[i, 10] = string.Format("{0:dd.MM.yyyy}", car.DeregistrationDate);
                    values[i, 11] = car.Color;                    
                    // A missing year is written as a single space, not left empty.
                    if (car.IssueYear != null)
                        values[i, 12] = car.IssueYear;
                    else
                        values[i, 12] = " ";
                    values[i, 13] = car.EnginePowerKWRounded;
                    values[i, 14] = car.EnginePowerLSRounded;
                    values[i, 15] = (car.CheckupDate != null) ? string.Format("{0:dd.MM.yyyy}", car.CheckupDate) : "";
                    // These nullable flags give "*" only when they have a value and it is true;
                    // null and false both give an empty cell.
                    values[i, 16] = (car.IsInLeasing != null && (bool) car.IsInLeasing) ? "*" : "";
                    values[i, 17] = (car.IsInMortgage != null && (bool) car.IsInMortgage) ? "*" : "";
                    values[i, 18] = (car.IsInConstraint != null && (bool) car.IsInConstraint) ? "*" : "";
                    // Any value other than the exact empty string, null included, is marked "*".
                    values[i, 19] = (car.Osago != "") ? "*" : "";
                }

                ExcelHelper.SetCell(
                        xlSheet,
                        1,
                        1,
                        string.Format(
                            "СВЕДЕНИЯ о наличии самоходных машин и прицепов к ним за {0} на {1:dd.MM.yyyy}",
                            person.Name, EndDate.Value));

                ExcelHelper.SetCell(
                        xlSheet,
                        2,
                        1,
                        string.Format("ИНН: {0}, ОГРН: {1}", person.Inn, person.Ogrn));

                // Row 3 holds the registry address. Commas are removed or kept depending on the
                // RemoveCommas client option.
                ExcelHelper.SetCell(
                    xlSheet,
                        3,
                        1,
                        string.Format(
                            "{0}",
                            ReportHelper.RemoveCommas(person.Address, ClientOptionManager.RemoveCommas)));

                // Length is n×20, so it is zero only when the owner has no cars in the query. Then
                // the data write is skipped and only the header, table frame and signature are
                // produced.
                if (values.Length > 0)
                {
                    ExcelHelper.SetCellValues(xlSheet, 6, 1, n + 5, 20, values);
                }

                // The signature row is n+7, which leaves row n+6 empty between the table and the
                // signature.
                ExcelHelper.MergeCells(xlSheet, 1, n + 7, 19, n + 7, true);
                ExcelHelper.SetCell(xlSheet, n + 7, 1, string.Format("{0} {1}", Current.Inspector.Post, Current.Inspector.FullName));

                ExcelHelper.MakeTableAtRange(xlSheet, 6, 1, n + 5, 20, false, true);

                if (savedReferenceStyle != null)
                {
                    ((Excel.Application)excel).ReferenceStyle = (Excel.XlReferenceStyle)savedReferenceStyle; //возврат старых настроек вида ссылок
                }

                #endregion

                // The file is named after the owner's registry name with invalid file-name
                // characters removed. This method has no fallback name, unlike
                // WriteNotFoundToExcel.
                ExcelHelper.ReleaseExcelWithSpecifiedNameAndPath(ref excel, xlc, StringParser.DeleteInvalidSymbolsForTheFileName(person.Name), AnswerDirectory, true);
            }
            catch (Exception ex)
            {
                _view.ShowMessage("Ошибка при формировании ответа." + Environment.NewLine + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Выгрузка в excel общего результата: все найденные/не найденные владельцы
        /// </summary>
        /// <param name="_foundPerson"></param>
        /// <param name="_notFoundPerson"></param>
        private void WriteAllToExcel(List<PersonView> _foundPerson, List<PersonFromExcel> _notFoundPerson)
        {
            // Both arrays are built before Excel is opened. Found owners go to sheet 1 in 18
            // columns and unmatched rows go to sheet 2 in 8 columns. Data starts at row 2 below
            // the template header, so 5 found owners fill rows 2–6.
            try
            {
                #region Настройка Excel

                object excel = null;
                object xlc = null;
                object xlSheet1 = null;
                object xlSheet2 = null;
                object savedReferenceStyle = null;

                int countNotFoundPerson = _notFoundPerson.Count;
                object[,] notFoundPersons = new object[countNotFoundPerson, 8];
                for (int i = 0; i < countNotFoundPerson; i++)
                {
                    var person = _notFoundPerson[i];
                    notFoundPersons[i, 0] = person.QeryNumber;
                    notFoundPersons[i, 1] = person.Name;
                    notFoundPersons[i, 2] = person.Inn;
                    notFoundPersons[i, 3] = person.Kpp;
                    notFoundPersons[i, 4] = person.Ogrn;
                    notFoundPersons[i, 5] = person.PasportSerNum;
                    notFoundPersons[i, 6] = person.PasportIssued;
                    notFoundPersons[i, 7] = person.BirthDateString;
                }

                int countFoundPerson = _foundPerson.Count;
                object[,] foundPersons = new object[countFoundPerson, 18];
                for (int i = 0; i < countFoundPerson; i++)
                {
                    var person = _foundPerson[i];
                    foundPersons[i, 0] = person.QeryNumber;
                    foundPersons[i, 1] = person.Name;
                    foundPersons[i, 2] = person.Inn;
                    foundPersons[i, 3] = person.Kpp;
                    foundPersons[i, 4] = person.Ogrn;
                    foundPersons[i, 5] = person.Address;
                    // Dates here use ToShortDateString, which follows the current culture, while
                    // the per-owner files use a fixed dd.MM.yyyy.
                    foundPersons[i, 6] = person.BirthDate == null ? null : person.BirthDate.Value.ToShortDateString();
                    foundPersons[i, 7] = person.IdentityDocumentNumber;
                    foundPersons[i, 8] = person.IdentityDocumentIssued;
                    foundPersons[i, 9] = person.IdentityDocumentIssueDate == null ? null : person.IdentityDocumentIssueDate.Value.ToShortDateString();
                    foundPersons[i, 10] = person.Citizenship;
                    foundPersons[i, 11] = person.PersonGroupName;
                    // Numbers are turned into strings, and a null count stays null rather than
                    // becoming 0.
                    foundPersons[i, 12] = person.InspectorateCode == null ? null : person.InspectorateCode.ToString();
                    foundPersons[i, 13] = person.RegisteredCarCount == null ? null : person.RegisteredCarCount.ToString();
                    foundPersons[i, 14] = person.ArchivedCarCount == null ? null : person.ArchivedCarCount.ToString();
                    foundPersons[i, 15] = person.RegisteredAttractionCount == null ? null : person.RegisteredAttractionCount.ToString();
                    foundPersons[i, 16] = person.ArchivedAttractionCount == null ? null : person.ArchivedAttractionCount.ToString();
                    foundPersons[i, 17] = person.TempRegistrationCount == null ? null : person.TempRegistrationCount.ToString();
                }

                excel = ExcelHelper.OpenWorkbook();

                if (excel != null)
                {
                    savedReferenceStyle = ((Excel.Application)excel).ReferenceStyle; //сохранение настроек вида ссылок
                }

                // The summary uses its own template, with two sheets, not the per-owner
                // PrintAllCarByPerson template.
                xlc = ExcelHelper.GetXlc(ReportTemplateConsts.UniversalQueryPersonControl, ref excel, true);

                if (ClientOptionManager.TemplatesType == "2" && xlc == null)
                {
                    return;
                }

                xlSheet1 = ExcelHelper.GetSheet(xlc, 1);
                xlSheet2 = ExcelHelper.GetSheet(xlc, 2);

                // Each sheet is written only when its list is non-empty. With no found owners,
                // sheet 1 keeps just the template header.
                if (foundPersons.Length > 0)
                {
                    ExcelHelper.SetCellValues(xlSheet1, 2, 1, countFoundPerson + 1, 18, foundPersons);
                }

                if (notFoundPersons.Length > 0)
                {
                    ExcelHelper.SetCellValues(xlSheet2, 2, 1, countNotFoundPerson + 1, 8, notFoundPersons);
                }

                if (savedReferenceStyle != null)
                {
                    ((Excel.Application)excel).ReferenceStyle = (Excel.XlReferenceStyle)savedReferenceStyle; //возврат старых настроек вида ссылок
                }

                #endregion

                // The summary always gets the fixed name "Общий" in AnswerDirectory, whatever the
                // query file was called.
                ExcelHelper.ReleaseExcelWithSpecifiedNameAndPath(ref excel, xlc, "Общий", AnswerDirectory, true);
            }
            catch (Exception ex)
            {
                _view.ShowMessage("Ошибка при формировании ответа." + Environment.NewLine + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
    }
}
