using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Машина из реестра ограничений регистрационных действий
    /// </summary>
    public class CarConstraintRegister : DomainObject
    {
        /// <summary>
        /// Марка
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// Наименование машины
        /// </summary>
        public string CarName { get; set; }

        /// <summary>
        /// Цвет
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// Год выпуска
        /// </summary>
        public int? IssueYear { get; set; }

        /// <summary>
        /// Заводской номер
        /// </summary>
        public string WorkNumber { get; set; }

        /// <summary>
        /// Номер двигателя
        /// </summary>
        public string EngineNumber { get; set; }

        /// <summary>
        /// Номер коробки передач
        /// </summary>
        public string TransmissionNumber { get; set; }

        /// <summary>
        /// VIN
        /// </summary>
        public string VIN { get; set; }

        /// <summary>
        /// Номер основного ведущего моста
        /// </summary>
        public string MainAxleNumber { get; set; }

        /// <summary>
        /// Номер второго ведущего моста
        /// </summary>
        public string OtherAxleNumber { get; set; }

        /// <summary>
        /// Серия ПСМ
        /// </summary>
        public string PsmSerie { get; set; }

        /// <summary>
        /// Номер ПСМ
        /// </summary>
        public long? PsmNumber { get; set; }

        /// <summary>
        /// Кем выдан ПСМ
        /// </summary>
        public string PsmIssued { get; set; }

        /// <summary>
        /// Дата выдачи ПСМ
        /// </summary>
        public DateTime? PsmIssueDate { get; set; }

        /// <summary>
        /// Серия свидетельства о регистрации
        /// </summary>
        public string SvrSerie { get; set; }

        /// <summary>
        /// Номер свидетельства о регистрации
        /// </summary>
        public long? SvrNumber { get; set; }

        /// <summary>
        /// Кем выдано свидетельство
        /// </summary>
        public string SvrIssued { get; set; }

        /// <summary>
        /// Дата выдачи свидетельства
        /// </summary>
        public DateTime? SvrIssueDate { get; set; }
    }
}
