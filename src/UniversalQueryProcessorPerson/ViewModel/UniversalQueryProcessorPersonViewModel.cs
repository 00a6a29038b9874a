/*
 * Reads a spreadsheet of person queries, matches its rows against stored data, and writes the
 * found and unmatched rows into Excel workbooks built from report templates. BeginUniversalControl
 * loads persons (all of them, or only the current inspectorate's) and hands them with the
 * spreadsheet rows to PersonFinder. WriteToExcel then splits both result lists into parts through
 * GetFindly and GetNotFindly and opens one workbook per part. BeginUniversalControlFromCYNODOR
 * instead matches rows to actual registered certificates by normalized name and birth date and
 * fills a single workbook. QueryFile must be set before either run, and both public methods catch
 * exceptions and show them through the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson.Infrastructure;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Core.Data;
using Excel = Microsoft.Office.Interop.Excel;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.Core.Data.View;

namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson.ViewModel
{
    public class UniversalQueryProcessorPersonViewModel : AbstractViewModel
    {
        /// <summary>
        /// Most rows any single string array built by GetFindly or GetNotFindly may hold; longer
        /// lists are spread over several arrays, and WriteToExcel opens one workbook per array.
        /// </summary>
        private const int EXCEL_MAX_RESULTS = 65000;

        private IView _view;
        private TypeUniversalQuery _typeQuery;
        private string _queryFile;
        private string _answerFolder;
        private bool _isFindByBirthdate;
        private bool _allInspectorates;
        /// <summary>
        /// These widths must equal the number of cells GetNotFindly (indices 0–7) and GetFindly
        /// (indices 0–17) fill per row, so adding or removing a mapped column means changing the
        /// matching count here.
        /// </summary>
        private int columnCountNotFindly = 8; 
        private int columnCountFindly = 18; 

        public UniversalQueryProcessorPersonViewModel (IView view, TypeUniversalQuery typeQuery)
        {
            // Assigning through the property rather than the field makes its setter create the
            // folder, so the answer folder exists as soon as the view model is built.
            AnswerFolder = AdministrationDAO.GetAppDataFolder() + "\\UniversalQueryPerson";
            _view = view;
            _typeQuery = typeQuery;
        }

        #region Properties

        public string QueryFile 
        {
            get { return _queryFile; }
            set 
            { 
                _queryFile = value;
                OnPropertyChanged(() => QueryFile);
            }
        }

        public string AnswerFolder
        {
            get { return _answerFolder; }
            set 
            { 
                _answerFolder = value;
                // Creating the directory on every assignment means any later value for
                // AnswerFolder also exists on disk once the setter returns.
                if (!System.IO.Directory.Exists(_answerFolder))
                {
                    System.IO.Directory.CreateDirectory(_answerFolder);
                }
                OnPropertyChanged(() => AnswerFolder);
            }
        }

        public bool IsFindByBirthdate 
        {
            get { return _isFindByBirthdate; }
            set 
            { 
                _isFindByBirthdate = value;
                OnPropertyChanged(() => IsFindByBirthdate);
            }
        }

        public bool AllInspectorates 
        {
            get 
            {
                return _allInspectorates; 
            }
            set 
            { 
                _allInspectorates = value;
                OnPropertyChanged(() => AllInspectorates);
            }
        }

        /// <summary>
        /// The provider is reused across runs, and each run overwrites its FilePath with the
        /// current QueryFile before reading.
        /// </summary>
        public PersonExcelProvider personExcelProvider = new PersonExcelProvider();

        #endregion

        #region Methods

        #region Public


        public void BeginUniversalControl()
        {
            try
            {
                // QueryFile is read only here, at the start of the run, so changes made to it
                // afterwards affect only the next run.
                personExcelProvider.FilePath = QueryFile;
                var personFromExcel = personExcelProvider.GetAll(_typeQuery);
                // With AllInspectorates the finder is given the inspectorate with code 0 in place
                // of the current one, the same code that GetAllPersonFromDaldeNia treats as
                // unrestricted.
                var personFinder = new PersonFinder(GetAllPersonFromDaldeNia(), personFromExcel, this._isFindByBirthdate, false, null, false , this._allInspectorates ? this.GetDAO<InspectorateDAO>().GetByCode(0) :
                        IS.DaldeNia.Platform.DAL.Common.Current.Inspectorate);
                // The finder splits the spreadsheet rows into stored persons that were matched
                // (PersonView) and spreadsheet rows left unmatched (PersonFromExcel); both lists
                // go to WriteToExcel together.
                List<PersonView> findlyPerson = personFinder.GetFindlyPersons();
                List<PersonFromExcel> notFindlyPerson = personFinder.GetNotFindlyPersons();
                WriteToExcel(findlyPerson, notFindlyPerson);
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        public void BeginUniversalControlFromCYNODOR()
        {

            try
            {
                personExcelProvider.FilePath = QueryFile;
                var personFromExcel = personExcelProvider.GetAll(_typeQuery);
                // The join below pairs each certificate with each spreadsheet row whose name
                // matches once spaces are removed and letters upper-cased, so "Ivanov  Ivan" and
                // "IVANOV IVAN" both give "IVANOVIVAN". Pairs are then kept only if the birth
                // dates are equal. In the lambdas, p is the certificate and c is the spreadsheet
                // row. A row that matches several certificates yields one result line per
                // certificate.
                var certificates = this.GetDAO<CommonCertificateOperationDAO>().GetAllRegisterCertificateActual();

                // result for upload
                var personResults = certificates
                    .Join(personFromExcel,
                            p => p.FullName.Replace(" ", "").ToUpper(),
                            c => c.Name.Replace(" ", "").ToUpper(),
						(p, c) => new { p, c }
					)
					.Where(a => a.p.BirthDate == a.c.BirthDate)
					.Select(a => new { QueryNumber = a.c.QeryNumber, Name = a.p.FullName, BirthDate = a.p.BirthDate, CertificateSerieNumber = a.p.SerieNumber, CertificateIssueDate = a.p.OperationDate, CertificateIssuedInspectorate = a.p.IssuedInspectorate })
					.ToList();

                // result for not found
                var excelKeys = personFromExcel.Select(x => new { Name = x.Name.Replace(" ", "").ToUpper(), Birth = x.BirthDate });
                var certificateKeys = certificates.Select(z => new { Name = z.FullName.Replace(" ", "").ToUpper(), Birth = z.BirthDate });
                // Except compares the anonymous name/birth keys by value and yields each distinct
                // spreadsheet key that no certificate has. The join that follows maps those keys
                // back to every spreadsheet row carrying them, so duplicate rows are all kept. The
                // certificate columns of those rows are left empty.
                var personResultsKeys = excelKeys.Except(certificateKeys);
                var personNotFound = personFromExcel
                    .Join(personResultsKeys,
                            x => x.Name.Replace(" ","").ToUpper(),
                            c => c.Name,
						(x, c) => new { x, c }
					)
					.Where(a => a.x.BirthDate == a.c.Birth)
					.Select(a => new { QueryNumber = a.x.QeryNumber, Name = a.x.Name, BirthDate = a.x.BirthDate, CertificateSerieNumber = String.Empty, CertificateIssueDate = String.Empty, CertificateIssuedInspectorate = String.Empty })
					.ToList();

				// The inner try separates failures while building the workbook, reported with an
				// extra leading message line, from failures while reading or matching, which fall
				// to the outer catch.
				try
				{
                    // Both arrays are sized exactly to their result counts with the six template
                    // columns, so the two loops below fill every row once.
                    string[,] arrayFindly = new string[personResults.Count, 6];
                    string[,] arrayNotFindly = new string[personNotFound.Count, 6];

                    int index = 0;
					foreach (var per in personResults)
					{
						arrayFindly[index, 0] = per.QueryNumber;
                        arrayFindly[index, 1] = per.Name;
                        arrayFindly[index, 2] = !per.BirthDate.HasValue ? (string)null : per.BirthDate.Value.ToShortDateString();
                        arrayFindly[index, 3] = per.CertificateSerieNumber;
                        arrayFindly[index, 4] = per.CertificateIssueDate.Value.ToShortDateString();
                        arrayFindly[index, 5] = per.CertificateIssuedInspectorate;
						index++;
					}
					// The index must be reset because the same counter is reused to fill the
					// second array from row 0.
					index = 0;
					foreach (var per in personNotFound)
					{
						arrayNotFindly[index, 0] = per.QueryNumber;
                        arrayNotFindly[index, 1] = per.Name;
                        arrayNotFindly[index, 2] = !per.BirthDate.HasValue ? (string)null : per.BirthDate.Value.ToShortDateString();
                        arrayNotFindly[index, 3] = string.Empty;
                        arrayNotFindly[index, 4] = string.Empty;
                        arrayNotFindly[index, 5] = string.Empty;
						index++;
					}


					object excelApp = null;
					object wb = null;
					object wsResult = null;
					object wsExcel = null;
					object referenceStyle = null;

					excelApp = ExcelHelper.OpenWorkbook();
					if (excelApp != null)
						referenceStyle = ((Excel.Application)excelApp).ReferenceStyle;

					// The template is opened through the excelApp reference, which may be replaced
					// by the helper, so later calls use the instance it returns.
					wb = ExcelHelper.GetXlc(ReportTemplateConsts.UniversalQueryPersonControlFromCYNODOR, ref excelApp, true);

					// When the template-type option is "2" and no workbook came back, the method
					// leaves quietly, before the sheets are touched.
					if (ClientOptionManager.TemplatesType == "2" && wb == null) return;

					wsResult = ExcelHelper.GetSheet(wb, 1);
					wsExcel = ExcelHelper.GetSheet(wb, 2);
                    // Empty arrays are skipped, so a sheet with no results keeps the template's
                    // content below its header row; data starts at row 2, column 1.
                    if (arrayFindly.Length > 0)
                    {
                        ExcelHelper.SetCellValues(wsResult, 2, 1, personResults.Count + 1, 6, arrayFindly);
                    }

                    if (arrayNotFindly.Length > 0)
                    {
                        ExcelHelper.SetCellValues(wsExcel, 2, 1, personNotFound.Count + 1, 6, arrayNotFindly);
                    }

					// The reference style saved right after opening Excel is put back before
					// release, undoing any change made while the template was loaded.
					if (referenceStyle != null)
						((Excel.Application)excelApp).ReferenceStyle = (Excel.XlReferenceStyle)referenceStyle;

					ExcelHelper.ReleaseExcel(excelApp, wb);
				}
				catch (Exception ex)
				{
					_view.ShowMessage("Ошибка при формирование ответа." + Environment.NewLine + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK,
						MessageBoxImage.Warning);
				}

			}
			catch (Exception ex)
			{
				_view.ShowMessage(ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}

        #endregion

        #region Private

        // Результат запроса в невалидных данных
        private List<string[,]> GetNotFindly(List<PersonFromExcel> notFindlyPerson, int maxResults = EXCEL_MAX_RESULTS)
        {
            var resultFindly = new List<string[,]>();
            for (int result = 0; result < notFindlyPerson.Count; result++)
            {
                // Integer division picks the part and the remainder the row inside it: with 65000
                // rows per part, entry 65001 gives arrayIndex 1 and index 1.
                int arrayIndex = result / maxResults;
                int index = result - arrayIndex * maxResults;
                // Entries are visited in order, so a part is missing exactly when its first row is
                // reached, and it is created then.
                if (resultFindly.ElementAtOrDefault(arrayIndex) == null)
                {
                    // Every part is full except possibly the last: for 130001 entries the parts
                    // hold 65000, 65000 and 1 rows.
                    int length = Math.Min(notFindlyPerson.Count - arrayIndex * maxResults, maxResults);
                    resultFindly.Add(new string[length, columnCountNotFindly]);
                }

                PersonFromExcel person = notFindlyPerson[result];

                resultFindly[arrayIndex][index, 0] = person.QeryNumber;
                resultFindly[arrayIndex][index, 1] = person.Name;
                resultFindly[arrayIndex][index, 2] = person.Inn;
                resultFindly[arrayIndex][index, 3] = person.Kpp;
                resultFindly[arrayIndex][index, 4] = person.Ogrn;
                resultFindly[arrayIndex][index, 5] = person.PasportSerNum;
                resultFindly[arrayIndex][index, 6] = person.PasportIssued;
                resultFindly[arrayIndex][index, 7] = person.BirthDateString;
            }

            return resultFindly;
        }

        // Результат запроса в валидных данных
        private List<string[,]> GetFindly(List<PersonView> findlyPerson, int maxResults = EXCEL_MAX_RESULTS)
        {
            var resultFindly = new List<string[,]>();
            for (int result = 0; result < findlyPerson.Count; result++)
            {
                // Same splitting as in GetNotFindly, so both lists use identical part sizes and
                // WriteToExcel can pair part i of one with part i of the other.
                int arrayIndex = result / maxResults;
                int index = result - arrayIndex * maxResults;
                if (resultFindly.ElementAtOrDefault(arrayIndex) == null)
                {
                    int length = Math.Min(findlyPerson.Count - arrayIndex * maxResults, maxResults);
                    resultFindly.Add(new string[length, columnCountFindly]);
                }

                PersonView person = findlyPerson[result];

                resultFindly[arrayIndex][index, 0] = person.QeryNumber;
                resultFindly[arrayIndex][index, 1] = person.Name;
                resultFindly[arrayIndex][index, 2] = person.Inn;
                resultFindly[arrayIndex][index, 3] = person.Kpp;
                resultFindly[arrayIndex][index, 4] = person.Ogrn;
                resultFindly[arrayIndex][index, 5] = person.Address;
                // Nullable values become null cells rather than text, so a missing date or count
                // leaves the Excel cell empty.
                resultFindly[arrayIndex][index, 6] = person.BirthDate != null ? person.BirthDate.Value.ToShortDateString() : null;
                resultFindly[arrayIndex][index, 7] = person.IdentityDocumentNumber;
                resultFindly[arrayIndex][index, 8] = person.IdentityDocumentIssued;
                resultFindly[arrayIndex][index, 9] = person.IdentityDocumentIssueDate != null ? person.IdentityDocumentIssueDate.Value.ToShortDateString() : null;
                resultFindly[arrayIndex][index, 10] = person.Citizenship;
                resultFindly[arrayIndex][index, 11] = person.PersonGroupName;
                resultFindly[arrayIndex][index, 12] = person.InspectorateCode != null ? person.InspectorateCode.ToString() : null;
                resultFindly[arrayIndex][index, 13] = person.RegisteredCarCount != null ? person.RegisteredCarCount.ToString() : null;
                resultFindly[arrayIndex][index, 14] = person.ArchivedCarCount != null ? person.ArchivedCarCount.ToString() : null;
                resultFindly[arrayIndex][index, 15] = person.RegisteredAttractionCount != null ? person.RegisteredAttractionCount.ToString() : null;
                resultFindly[arrayIndex][index, 16] = person.ArchivedAttractionCount != null ? person.ArchivedAttractionCount.ToString() : null;
                resultFindly[arrayIndex][index, 17] = person.TempRegistrationCount != null ? person.TempRegistrationCount.ToString() : null;
            }

            return resultFindly;
        }

        // Сохранение запроса в Excel
        private void WriteToExcel(List<PersonView> findlyPerson, List<PersonFromExcel> notFindlyPerson)
        {
            try
            {
                var findlyExcelPart = GetFindly(findlyPerson);
                var notFindlyExcelPart = GetNotFindly(notFindlyPerson);
                // The two lists may need different numbers of parts; looping to the larger count
                // makes every part get written, and when both lists are empty no workbook is
                // opened.
                int part = Math.Max(findlyExcelPart.Count, notFindlyExcelPart.Count);
                for (int i = 0; i < part; i++)
                {
                    object excelApp = null;
                    object wb = null;
                    object wsResult = null;
                    object wsExcel = null;
                    object referenceStyle = null;
                    // Each part gets its own Excel instance and template workbook, released at the
                    // end of the iteration, so results above one part's size end up in separate
                    // workbooks.
                    excelApp = ExcelHelper.OpenWorkbook();
                    if (excelApp != null)
                        referenceStyle = ((Excel.Application)excelApp).ReferenceStyle;
                    wb = ExcelHelper.GetXlc(ReportTemplateConsts.UniversalQueryPersonControl, ref excelApp, true);

                    // Returning here also ends the loop, so later parts are not written when the
                    // template cannot be obtained under option "2".
                    if (ClientOptionManager.TemplatesType == "2" && wb == null) return;

                    wsResult = ExcelHelper.GetSheet(wb, 1);
                    wsExcel = ExcelHelper.GetSheet(wb, 2);

                    // ElementAtOrDefault gives null once one list has fewer parts; the lifted
                    // comparison null > 0 is false, so that sheet is left unfilled in this
                    // workbook.
                    if (findlyExcelPart.ElementAtOrDefault(i)?.GetLength(0) > 0)
                    {
                        ExcelHelper.SetCellValues(wsResult, 2, 1, findlyExcelPart[i]);
                    }

                    if (notFindlyExcelPart.ElementAtOrDefault(i)?.GetLength(0) > 0)
                    {
                        ExcelHelper.SetCellValues(wsExcel, 2, 1, notFindlyExcelPart[i]);
                    }

                    if (referenceStyle != null)
                        ((Excel.Application)excelApp).ReferenceStyle = (Excel.XlReferenceStyle)referenceStyle;

                    // If an exception occurs partway through, the catch below shows it and the
                    // remaining parts are not produced; workbooks from earlier iterations were
                    // already released.
                    ExcelHelper.ReleaseExcel(excelApp, wb);
                }
            }
            catch (Exception ex)
            {
                _view.ShowMessage("Ошибка при формирование ответа." + System.Environment.NewLine + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

         private List<PersonView> GetAllPersonFromDaldeNia()
         {
             List<PersonView> allPersons;
             // Code 0, or the AllInspectorates flag, loads the light list of all persons;
             // otherwise only persons belonging to the current inspectorate's id are loaded for
             // matching.
             if (IS.DaldeNia.Platform.DAL.Common.Current.Inspectorate.Code == 0 || AllInspectorates )
                 allPersons = this.GetDAO<PersonViewDAO>().GetAllLight();
             else
                 allPersons = this.GetDAO<PersonViewDAO>().GetAllByInspectorate(IS.DaldeNia.Platform.DAL.Common.Current.Inspectorate.Id);

             return allPersons;
         }

        #endregion

        #endregion
    }
}
