using System;
using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.UI.NSI.UniversalQueryProcessorPerson.Infrastructure
{
    /// <summary>
    /// Провайдер для считывания данных по владельцам из excel-файла запроса
    /// </summary>
    public class PersonFromExcel
    {
        /// <summary>
        /// Номер запроса 
        /// </summary>
        public string QeryNumber { get; set; }

        /// <summary>
        /// Наименование владельца
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// ИНН владельца
        /// </summary>
        public string Inn { get; set; }

        /// <summary>
        /// КПП владельца
        /// </summary>
        public string Kpp { get; set; }

        /// <summary>
        /// ОГРН владельца
        /// </summary>
        public string Ogrn { get; set; }

        /// <summary>
        /// Серия номер документа, удостоверяющего личность
        /// </summary>
        public string PasportSerNum { get; set; }

        /// <summary>
        /// Выдавший орган
        /// </summary>
        public string PasportIssued { get; set; }

        /// <summary>
        /// Год рождения
        /// </summary>
        public string BirthDateString { get; set; }

        /// <summary>
        /// Год рождения
        /// </summary>
        public DateTime? BirthDate
        {
            // Parsed on every read rather than cached, so it always reflects the current
            // BirthDateString; unparsable or empty text gives null instead of throwing.
            get
            {
                DateTime? date;
                // A failed parse yields null, so owners with a malformed birth date behave as if
                // no date was given.
                if (DateHelper.TryParse(BirthDateString, out date))
                    return date;

                return null;
            }
        }
    }
}
