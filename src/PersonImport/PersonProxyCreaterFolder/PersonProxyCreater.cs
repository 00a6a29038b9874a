/*
 * Reads a person spreadsheet into a list of PersonProxy rows and checks it while reading. The
 * constructor stores the path and the optional progress delegate, then calls LoadData at once, so
 * the whole load happens during construction. LoadData first checks the two header rows with
 * CheckHeaderRows. Only if every caption matches does it pass each data row to CreatePersonProxy,
 * which validates a few columns and adds the row's errors to ListErrors. Callers then read
 * ErrorHeader, ListErrors and ProxyPersonList.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.UI.Common.Helpers.SuperExcel;
using System.Text.RegularExpressions;

namespace IS.DaldeNia.UI.NSI.PersonImport.PersonProxyCreaterFolder{
    public class PersonProxyCreater {
        /// <summary>
        /// Путь к загружаемому файлу
        /// </summary>
        private string _filePath;
        /// <summary>
        /// Полученный список загруженных строк. Null - лист не загружен
        /// </summary>
        private List<PersonProxy> _proxyPersonList;
        /// <summary>
        /// Описание ошибоки в рамках заголовка
        /// </summary>
        private string _ErrorHeader = "";

        /// <summary>
        /// Empty when both header rows matched; otherwise it lists each expected caption that did
        /// not match, each followed by "; ".
        /// </summary>
        public string ErrorHeader {
            get { return _ErrorHeader; }
            set { _ErrorHeader = value; }
        }
        /// <summary>
        /// Описание ошибок в загруженных строках
        /// </summary>
        private string _ListErrors = "";

        /// <summary>
        /// Holds one line per row that failed a check, ending in CRLF. It stays empty when all rows
        /// pass, and this class only appends to it.
        /// </summary>
        public string ListErrors {
            get { return _ListErrors; }
            set { _ListErrors = value; }
        }
        /// <summary>
        /// Делегат для считывания статуса загрузки с экселя
        /// </summary>
        private ProgresDelegate _progressDelegate;
        /// <summary>
        /// Возвращает загруженный список
        /// </summary>
        public List<PersonProxy> ProxyPersonList {
            get {
                // Reading the list never returns null. After a header mismatch it is an empty
                // list, because LoadData creates it before opening the file.
                if (_proxyPersonList == null) {
                    throw new Exception("Ошибка: Необходимо вызвать метод LoadData!");
                }
                return _proxyPersonList;
            }
        }
        /// <summary>
        /// Конструктор, в котором задается путь загружаемого файла и делегат, с помощью которого будет отображаться статус загрузки
        /// </summary>
        /// <param name="filePath"></param>
        public PersonProxyCreater(string filePath, ProgresDelegate progressDelegate){
            _filePath = filePath;
            _progressDelegate = progressDelegate;
            // Loading runs inside the constructor, so any exception thrown by the reader leaves
            // the constructor. When the constructor returns, the errors and the list are already
            // filled.
            LoadData();
        }
        /// <summary>
        /// Загрузка данных из эксель
        /// </summary>
        private void LoadData() {
            // The list is created before the workbook is opened, so a rejected header yields an
            // empty list rather than null.
            _proxyPersonList = new List<PersonProxy>();
            using (ExcelReader exel = new ExcelReader()) {
                exel.OpenBook(_filePath);
                // Loads columns A to S for rows 1 to CountRow + 1; for example, CountRow 10 gives
                // the range A1:S11.
                exel.LoadRange("A1", "S" + (exel.CountRow + 1));
                _ErrorHeader = CheckHeaderRows(exel);
                // No data row is read unless every header check passed.
                if(string.IsNullOrEmpty(_ErrorHeader)){
                    // Rows 1 and 2 hold the two-level header, so data starts at row 3 and ends at
                    // row CountRow. For example, CountRow 10 reads rows 3 to 10, which makes eight
                    // persons.
                    for (int i = 3; i < (exel.CountRow + 1); i++) {
                        PersonProxy proxyPerson = CreatePersonProxy(i, exel);
                        _proxyPersonList.Add(proxyPerson);
                        // The delegate is optional. It gets the current row number and the row
                        // total, with 0 when CountRow has no value.
                        if (_progressDelegate != null)
                            _progressDelegate.Invoke(i, (exel.CountRow ?? 0));
                    }
                }
            }
        }
        /// <summary>
        /// Проверка заголовка экселя
        /// </summary>
        /// <param name="exel">Загруженный ексель</param>
        private string CheckHeaderRows(ExcelReader exel) {
            // Row 1 holds the top captions. Comparisons are exact and case-sensitive after Trim.
            // Each mismatch adds the expected caption to the result.
            string res = "";
            if (!exel.GetValueFromRange("A", 1).Trim().Equals("Группа: фл/юл"))
                res += "Группа: фл/юл; ";
            if (!exel.GetValueFromRange("B", 1).Trim().Equals("Наименование"))
                res += "Наименование; ";
            if (!exel.GetValueFromRange("C", 1).Trim().Equals("ИНН"))
                res += "ИНН; ";
            if (!exel.GetValueFromRange("D", 1).Trim().Equals("Телефон"))
                res += "Телефон; ";
            if (!exel.GetValueFromRange("E", 1).Trim().Equals("Факс"))
                res += "Факс; ";
            if (!exel.GetValueFromRange("F", 1).Trim().Equals("Эл.Почта"))
                res += "Эл.Почта; ";
            if (!exel.GetValueFromRange("G", 1).Trim().Equals("Фактический адрес"))
                res += "Фактический адрес; ";
            // Column H only has to start with "Адрес регистрации", so any ending passes. The
            // reported text still names the full caption.
            if (!exel.GetValueFromRange("H", 1).Trim().StartsWith("Адрес регистрации"))
                res += "Адрес регистрации  / Место жительства; ";
            if (!exel.GetValueFromRange("I", 1).Trim().Equals("Дата регистрации/Дата рождения"))
                res += "Дата регистрации/Дата рождения; ";
            if (!exel.GetValueFromRange("J", 1).Trim().Equals("Место регистрации/место рождения"))
                res += "Место регистрации/место рождения; ";
            if (!exel.GetValueFromRange("K", 1).Trim().Equals("Юр лицо"))
                res += "Юр лицо; ";
            if (!exel.GetValueFromRange("M", 1).Trim().Equals("Физ лицо"))
                res += "Физ лицо; ";
            if (!exel.GetValueFromRange("Q", 1).Trim().Equals("Примечание"))
                res += "Примечание; ";
            if (!exel.GetValueFromRange("R", 1).Trim().Equals("ИП/КФХ/ЧАСТН"))
                res += "ИП/КФХ/ЧАСТН; ";


            // Row 2 holds the sub-captions under "Юр лицо" (K–L) and "Физ лицо" (M–P). Column N of
            // row 1 is not checked.
            if (!exel.GetValueFromRange("K", 2).Trim().Equals("ОГРН"))
                res += "ОГРН; ";
            if (!exel.GetValueFromRange("L", 2).Trim().Equals("КПП"))
                res += "КПП; ";
            if (!exel.GetValueFromRange("M", 2).Trim().Equals("Пол"))
                res += "Пол; ";
            if (!exel.GetValueFromRange("N", 2).Trim().Equals("Паспорт: серия,номер"))
                res += "Паспорт: серия,номер; ";
            if (!exel.GetValueFromRange("O", 2).Trim().Equals("Паспорт:  Кем выдан"))
                res += "Паспорт:  Кем выдан; ";
            if (!exel.GetValueFromRange("P", 2).Trim().Equals("Паспорт: дата выдачи"))
                res += "Паспорт: дата выдачи; ";
            return res;
        }
        /// <summary>
        /// Загрузка данных из одной строки
        /// </summary>
        /// <param name="i">номер строки</param>
        /// <param name="exel">экземпляр эксель</param>
        /// <returns></returns>
        private PersonProxy CreatePersonProxy(int i, ExcelReader exel)
        {
            // These two values gather every failed check on this row. A failing row is still
            // returned with its raw values and added to the list, so only ListErrors marks it as
            // invalid.
            bool isError = false;
            string errorMessage = "";
            PersonProxy personProxy = new PersonProxy();
            personProxy.RowNumber = i;
            // Проверка группы ЮЛ ФЛ
            if (exel.GetValueFromRange("A", i).Trim().ToUpper().Trim().StartsWith("Ю") || 
                exel.GetValueFromRange("A", i).Trim().ToUpper().Trim().StartsWith("Ф"))
            {
                // The group is accepted when the upper-cased text starts with Ю or Ф, so "юл" and
                // "Физ" both pass. The stored value keeps its original case.
                personProxy.Group = exel.GetValueFromRange("A", i).Trim();
            }
            else
            {
                // An unknown group is stored anyway, so the row stays in the list.
                personProxy.Group = exel.GetValueFromRange("A", i).Trim();
                isError = true;
                errorMessage += "Группа: фл/юл, ";
            }
            // Наименование
            personProxy.Name = exel.GetValueFromRange("B", i).Trim();
            // Проверка формата ИНН
            Regex regexInn = new Regex("^\\d+$");
            // The INN passes when it is empty or made only of digits, with no length check. For
            // example, "7701234567" passes and "77-01" fails.
            if (regexInn.IsMatch(exel.GetValueFromRange("C", i).Trim()) || 
                String.IsNullOrEmpty(exel.GetValueFromRange("C", i).Trim()))
            {
                personProxy.Inn = exel.GetValueFromRange("C", i).Trim();
            }
            else
            {
                personProxy.Inn = exel.GetValueFromRange("C", i).Trim();
                isError = true;
                errorMessage += "ИНН, ";
            }
            // Телефон
            personProxy.Phone = exel.GetValueFromRange("D", i).Trim();
            // Факс
            personProxy.Fax = exel.GetValueFromRange("E", i).Trim();
            // Почта
            personProxy.Mail = exel.GetValueFromRange("F", i).Trim();
            // Фактический адрес
            personProxy.FactualAddress = exel.GetValueFromRange("G", i).Trim();
            // Адрес регистрации
            personProxy.Address = exel.GetValueFromRange("H", i).Trim();
            // Проверка формата даты регистриации / дата рождения
            Regex regexDate = new Regex("^[0-9]{2}.[0-9]{2}.[0-9]{4}$");
            // The dot in the pattern matches any single character, so "01.02.2020" and
            // "01/02/2020" both pass. Only the shape of two, two and four digits is checked, not
            // whether the date exists.
            if (regexDate.IsMatch(exel.GetValueFromRange("I", i).Trim()) || 
                String.IsNullOrEmpty(exel.GetValueFromRange("I", i).Trim()))
            {
                personProxy.BirthDateString = exel.GetValueFromRange("I", i).Trim();
            }
            else
            {
                personProxy.BirthDateString = exel.GetValueFromRange("I", i).Trim();
                isError = true;
                errorMessage += "Дата регистрации/Дата рождения, ";
            }
            // Место регистрации / место рождения
            personProxy.BirthPlace = exel.GetValueFromRange("J", i).Trim();
            // ОГРН
            if (exel.GetValueFromRange("K", i).Trim().Length == 13 ||
                String.IsNullOrEmpty(exel.GetValueFromRange("K", i).Trim()))
            {
                // The OGRN passes when it is empty or exactly 13 characters long after trimming.
                // Its characters are not checked to be digits.
                personProxy.Ogrn = exel.GetValueFromRange("K", i).Trim();
            }
            else
            {
                personProxy.Ogrn = exel.GetValueFromRange("K", i).Trim();
                isError = true;
                errorMessage += "ОГРН, ";
            }
            // КПП
            Regex regexKpp = new Regex("^\\d+$");
            // The KPP passes when it is empty or all digits, of any length.
            if (regexKpp.IsMatch(exel.GetValueFromRange("L", i).Trim()) ||
                String.IsNullOrEmpty(exel.GetValueFromRange("L", i).Trim()))
            {
                personProxy.Kpp = exel.GetValueFromRange("L", i).Trim();
            }
            else
            {
                personProxy.Kpp = exel.GetValueFromRange("L", i).Trim();
                isError = true;
                errorMessage += "КПП, ";
            }
            // Пол
            personProxy.Sex = exel.GetValueFromRange("M", i).Trim();
            // Номер паспорта
            personProxy.PassportSeriaNumber = exel.GetValueFromRange("N", i).Trim();
            // Выдан
            personProxy.PassportIssued = exel.GetValueFromRange("O", i).Trim();
            // Проверка формата Паспорта: дата выдачи
            Regex regexPasDate = new Regex("^[0-9]{2}.[0-9]{2}.[0-9]{4}$");
            // The issue date uses the same shape check as the birth date, so any separator
            // character passes.
            if (regexPasDate.IsMatch(exel.GetValueFromRange("P", i).Trim()) ||
                String.IsNullOrEmpty(exel.GetValueFromRange("P", i).Trim()))
            {
                personProxy.PassportDateString = exel.GetValueFromRange("P", i).Trim();
            }
            else
            {
                personProxy.PassportDateString = exel.GetValueFromRange("P", i).Trim();
                isError = true;
                errorMessage += "Паспорт: дата выдачи, ";
            }
            // Примечание
            personProxy.Note = exel.GetValueFromRange("Q", i).Trim();
            // Группа ИП / КФХ /ЧАСТН
            personProxy.PhysGroup = exel.GetValueFromRange("R", i).Trim();
            // Выводим ошибку
            if (isError)
            {
                // For example, row 5 with a bad INN and OGRN adds "Строка: 5 Ошибки: ИНН, ОГРН, "
                // followed by CRLF.
                ListErrors += "Строка: " + i + " Ошибки: " + errorMessage + "\r\n";
            }
            // Возвращаем данные по строке
            return personProxy;
        }
    }
}
