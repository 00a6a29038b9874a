/*
 * Builds fixed lists of periods for reports: twelve months carrying Russian names and four
 * quarters carrying Roman numerals, each with a number starting at 1. Each helper call creates new
 * objects, so a caller can sort or edit its list without affecting other callers.
 */
using System;
using System.Collections.Generic;

namespace IS.DaldeNia.UI.NSI.Reports
{
    public class PeriodMonth
    {
        /// <summary>
        /// Month number from 1 to 12, matching the calendar month.
        /// </summary>
        public int Number { get; set; }
        public String Name { get; set; }
        public PeriodMonth(int number, String name)
        {
            Number = number;
            Name = name;
        }
    }
    public class PeriodQuarter
    {
        /// <summary>
        /// Quarter number from 1 to 4.
        /// </summary>
        public int Number { get; set; }
        public String Name { get; set; }
        public PeriodQuarter(int number, String name)
        {
            Number = number;
            Name = name;
        }
    }
    public static class PeriodHelper
    {
        public static List<PeriodMonth> GetListOfMonths()
        {
            List<PeriodMonth> result = new List<PeriodMonth>();
            // Listed in calendar order, so index i holds month i + 1; for example, index 0 is
            // January.
            result.AddRange(new PeriodMonth[]{
                new PeriodMonth(1, "Январь"),
                new PeriodMonth(2, "Февраль"),
                new PeriodMonth(3, "Март"),
                new PeriodMonth(4, "Апрель"),
                new PeriodMonth(5, "Май"),
                new PeriodMonth(6, "Июнь"),
                new PeriodMonth(7, "Июль"),
                new PeriodMonth(8, "Август"),
                new PeriodMonth(9, "Сентябрь"),
                new PeriodMonth(10, "Октябрь"),
                new PeriodMonth(11, "Ноябрь"),
                new PeriodMonth(12, "Декабрь")
            });
            return result;
        }
  
        public static List<PeriodQuarter> GetListOfQuarters()
        {
            List<PeriodQuarter> result = new List<PeriodQuarter>();
            // Index i holds quarter i + 1, for example index 3 is quarter 4 "IV".
            result.AddRange(new PeriodQuarter[]{
                new PeriodQuarter(1, "I"),
                new PeriodQuarter(2, "II"),
                new PeriodQuarter(3, "III"),
                new PeriodQuarter(4, "IV")
            });
            return result;
        }
    }
}
