/*
 * Reads person rows from an Excel workbook into a list of PersonFromExcel, with the column layout
 * chosen by the query type. FilePath must be set before GetAll runs. GetAll opens the book with
 * ExcelReader, loads a range wide enough for the layout, and maps each data row through one of the
 * two Create methods. After each row it updates the progress properties and raises rowReadedEvent.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.UI.Common.Helpers.SuperExcel;
using IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson.Infrastructure;

namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson
{
    public class PersonExcelProvider
    {
        public string FilePath;

        public int RowCoutTotal { get; set; }

        public int CurrentRowProgress { get; set; }

        /// <summary>
        /// Subscribers get the current row number and the total row count after each row is read.
        /// </summary>
        public event MyDeleg rowReadedEvent;
        public delegate void MyDeleg(int current, int count);

        public PersonExcelProvider() { }

        public PersonExcelProvider(string filePath)
        {
            FilePath = filePath;
        }

        public List<PersonFromExcel> GetAll(TypeUniversalQuery typeQuery)
        {
            if (string.IsNullOrWhiteSpace(FilePath))
            {
                throw new Exception("Не указан путь к файлу!");
            }
            var personList = new List<PersonFromExcel>();
            using (var exel = new ExcelReader())
            {
                // Reading starts at row 2, so row 1 is never mapped.
                var iterator = 2;

                exel.OpenBook(FilePath);
                if (typeQuery == TypeUniversalQuery.UniversalQueryByOwner)
                {
                    // The range ends one row past CountRow: with CountRow 10 this loads A1:H11.
                    exel.LoadRange("A1", "H" + (exel.CountRow + 1));
                }
                else if (typeQuery == TypeUniversalQuery.UniversalQueryByOwnerFromCYNODOR)
                {
                    exel.LoadRange("A1", "M" + (exel.CountRow + 1));
                }

                // Runs from row 2 through CountRow inclusive. With CountRow 10 that is rows 2 to
                // 10, giving nine persons.
                for (var i = iterator; i < (exel.CountRow + 1); i++)
                {
                    PersonFromExcel person = null;

                    if (typeQuery == TypeUniversalQuery.UniversalQueryByOwner)
                    {
                        person = CreatePersonFromExcel(i, exel);
                    }
                    else if (typeQuery == TypeUniversalQuery.UniversalQueryByOwnerFromCYNODOR)
                    {
                        person = CreatePersonFromExcelCYNODOR(i, exel);
                    }

                    personList.Add(person);
                    // A null CountRow is reported as a total of 0.
                    RowCoutTotal = exel.CountRow == null ? 0 : (int)exel.CountRow;
                    CurrentRowProgress = i;
                    // The null-conditional call lets GetAll run with no subscriber.
                    rowReadedEvent?.Invoke(i, RowCoutTotal);
                }
            }

            return personList;
        }

        /// <summary>
        /// Maps columns A through H, in order, to the eight fields.
        /// </summary>
        public PersonFromExcel CreatePersonFromExcel(int i, ExcelReader exel)
        {
            return new PersonFromExcel
            {
                QeryNumber = exel.GetValueFromRange("A", i),
                Name = exel.GetValueFromRange("B", i),
                Inn = exel.GetValueFromRange("C", i),
                Kpp = exel.GetValueFromRange("D", i),
                Ogrn = exel.GetValueFromRange("E", i),
                PasportSerNum = exel.GetValueFromRange("F", i),
                PasportIssued = exel.GetValueFromRange("G", i),
                BirthDateString = exel.GetValueFromRange("H", i),
            };
        }

        /// <summary>
        /// This layout reads only columns A, G and J and leaves the other fields empty.
        /// </summary>
        public PersonFromExcel CreatePersonFromExcelCYNODOR(int i, ExcelReader exel)
        {
            return new PersonFromExcel
            {
                QeryNumber = exel.GetValueFromRange("A", i),
                Name = exel.GetValueFromRange("G", i),
                Inn = string.Empty,
                Kpp = string.Empty,
                Ogrn = string.Empty,
                PasportSerNum = string.Empty,
                PasportIssued = string.Empty,
                BirthDateString = exel.GetValueFromRange("J", i),
            };
        }

        /// <summary>
        /// Raises rowReadedEvent with i and the total stored by the last row GetAll read.
        /// </summary>
        public void ProgressBarSet(int i, int rowCoutTotal)
        {
            rowReadedEvent(i, RowCoutTotal);
        }
    }
}
