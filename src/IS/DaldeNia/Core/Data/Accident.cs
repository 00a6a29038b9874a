using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Происшествие с техникой
    /// </summary>
    public class Accident : DomainObject
    {
        /// <summary>
        /// Инспекция
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Дата происшествия
        /// </summary>
        public DateTime AccidentDate { get; set; }

        /// <summary>
        /// Дорожно-транспортное происшествие
        /// </summary>
        public bool IsDtp { get; set; }

        /// <summary>
        /// Техника не на учёте
        /// </summary>
        public bool Unregistered { get; set; }

        /// <summary>
        /// Без технического осмотра
        /// </summary>
        public bool WithoutCheckup { get; set; }

        /// <summary>
        /// Водитель пьян
        /// </summary>
        public bool Drunk { get; set; }

        /// <summary>
        /// Техническая неисправность
        /// </summary>
        public bool MechanicFault { get; set; }
    }
}
