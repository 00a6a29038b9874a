/*
 * Holds one imported row as raw strings and normalises them on read. Group and sex collapse to
 * fixed codes, identifiers pass through StringParser.GetNumbers, dates are parsed through
 * DateHelper, and the full name is split into parts. Every derived getter recomputes from the
 * stored text on each read. The creators and PersonFinder rely on these getters for filtering,
 * field values and duplicate checks.
 */
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Common.Parsers;
using System;

namespace IS.DaldeNia.UI.NSI.PersonImport
{
    public class PersonProxy
    {
        const string No = "ОТСУТСТВУЕТ";
        string _group;

        public int RowNumber { get; set; }
        /// <summary>
        /// Any value starting with "Ю" after upper-casing and trimming reads as "ЮР"; everything
        /// else, including an empty string, reads as "ФИЗ".
        /// </summary>
        public string Group
        {
            get
            {
                if (_group.ToUpper().Trim().StartsWith("Ю"))
                {
                    return "ЮР";
                }
                return "ФИЗ";
            }
            set
            {
                _group = value;
            }
        }
        public string Name { get; set; }
        public string Inn { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Mail { get; set; }
        public string FactualAddress { get; set; }
        public string _birthPlace;
        /// <summary>
        /// Blank text reads as "ОТСУТСТВУЕТ", so the creators never see an empty birth place.
        /// </summary>
        public string BirthPlace
        {
            get
            {
                if (!String.IsNullOrWhiteSpace(_birthPlace))
                {
                    return _birthPlace;
                }
                return No;
            }
            set
            {
                _birthPlace = value;
            }
        }
        public string Address { get; set; }
        public string BirthDateString { get; set; }
        /// <summary>
        /// An unparsable or empty date gives TaltatorBeginDate instead of null, and PersonFinder
        /// treats that value as "no date".
        /// </summary>
        public DateTime? BirthDate 
        {
            get
            {
                DateTime? d;
                if (DateHelper.TryParse(BirthDateString, out d))
                {
                    return d;
                }
                return DateHelper.TaltatorBeginDate;
            }
        }
        string _ogrn;
        public string Ogrn
        {
            get
            {
                return StringParser.GetNumbers(_ogrn);
            }
            set
            {
                _ogrn = value;
            }
        }
        string _kpp;
        public string Kpp
        {
            get
            {
                return StringParser.GetNumbers(_kpp);
            }
            set
            {
                _kpp = value;
            }
        }
        string _sex;
        /// <summary>
        /// Reads "Ж" when the text starts with "Ж" and "М" otherwise; PhysicalPersonCreater turns
        /// "М" into Sex = true.
        /// </summary>
        public string Sex
        {
            get
            {
                if (_sex.ToUpper().Trim().StartsWith("Ж"))
                {
                    return "Ж";
                }
                return "М";
            }
            set
            {
                _sex = value;
            }
        }
        string _passportSeriaNumber;
        public string PassportSeriaNumber
        {
            get
            {
                return StringParser.GetNumbers(_passportSeriaNumber);
            }
            set
            {
                _passportSeriaNumber = value;
            }
        }
        public string PassportIssued { get; set; }
        public string PassportDateString { get; set; }
        /// <summary>
        /// Unlike BirthDate, the TryParse result is ignored: whatever it writes to the out value is
        /// returned, with no fallback date.
        /// </summary>
        public DateTime? PassportDate
        {
            get
            {
                DateTime? date;
                DateHelper.TryParse(PassportDateString, out date);
                return date;
            }
        }
        public string Note { get; set; }
        /// <summary>
        /// The name is passed through StringParser.RemoveSpaces and split on single spaces, and
        /// words one, two and three become SurName, FirstName and MiddleName; further words are
        /// dropped. For "A B" that gives "A", "B" and null. A missing surname or first name reads
        /// as "ОТСУТСТВУЕТ", while a missing middle name reads as null.
        /// </summary>
        public string SurName
        {
            get
            {
                if (String.IsNullOrWhiteSpace(Name))
                {
                    return No;
                }
                return StringParser.RemoveSpaces(Name).Split(' ')[0];
            }
        }
        public string FirstName
        {
            get
            {
                var temp = (StringParser.RemoveSpaces(Name).Split(' '));
                if (temp.Length >= 2)
                {
                    return temp[1];
                }
                return No;
            }
        }
        public string MiddleName
        {
            get
            {
                var temp = (StringParser.RemoveSpaces(Name).Split(' '));
                if (temp.Length >= 3)
                {
                    return temp[2];
                }
                return null;
            }
        }
        public string PhysGroup { get; set; }
    }
}
