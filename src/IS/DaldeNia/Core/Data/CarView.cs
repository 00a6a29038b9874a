using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Машина с данными регистрации и владельца
    /// </summary>
    public class CarView : DomainObject
    {
        /// <summary>
        /// Наименование машины
        /// </summary>
        public string CarName { get; set; }

        /// <summary>
        /// Марка
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// Заводской номер
        /// </summary>
        public string WorkNumber { get; set; }

        /// <summary>
        /// Заводской номер для печати
        /// </summary>
        public string WorkNumberText { get { return WorkNumber; } }

        /// <summary>
        /// VIN
        /// </summary>
        public string VIN { get; set; }

        /// <summary>
        /// Номер двигателя
        /// </summary>
        public string EngineNumber { get; set; }

        /// <summary>
        /// Номер двигателя для печати
        /// </summary>
        public string EngineNumberText { get { return EngineNumber; } }

        /// <summary>
        /// Номер коробки передач
        /// </summary>
        public string TransmissionNumber { get; set; }

        /// <summary>
        /// Номер коробки передач для печати
        /// </summary>
        public string TransmissionNumberText { get { return TransmissionNumber; } }

        /// <summary>
        /// Номер основного ведущего моста
        /// </summary>
        public string MainAxleNumber { get; set; }

        /// <summary>
        /// Номер основного ведущего моста для печати
        /// </summary>
        public string MainAxleNumberText { get { return MainAxleNumber; } }

        /// <summary>
        /// Номера других мостов
        /// </summary>
        public string OtherAxleNumbers { get; set; }

        /// <summary>
        /// Номера других мостов для печати
        /// </summary>
        public string OtherAxleNumbersText { get { return OtherAxleNumbers; } }

        /// <summary>
        /// Год выпуска
        /// </summary>
        public int? IssueYear { get; set; }

        /// <summary>
        /// Цвет
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// Мощность двигателя, кВт (округленная)
        /// </summary>
        public decimal? EnginePowerKWRounded { get; set; }

        /// <summary>
        /// Мощность двигателя, л.с. (округленная)
        /// </summary>
        public decimal? EnginePowerLSRounded { get; set; }

        /// <summary>
        /// Действующий ПСМ
        /// </summary>
        public string CurrentPsm { get; set; }

        /// <summary>
        /// Выданное свидетельство о регистрации
        /// </summary>
        public string IssuedSvr { get; set; }

        /// <summary>
        /// Выданный государственный регистрационный знак
        /// </summary>
        public string IssuedGrz { get; set; }

        /// <summary>
        /// Номер дела владельца
        /// </summary>
        public long? PersonNumber { get; set; }

        /// <summary>
        /// Владелец
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// Адрес владельца
        /// </summary>
        public string PersonAddress { get; set; }

        /// <summary>
        /// Инспекция регистрации
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Дата регистрации
        /// </summary>
        public DateTime? RegistrationDate { get; set; }

        /// <summary>
        /// Дата снятия с учета
        /// </summary>
        public DateTime? DeregistrationDate { get; set; }

        /// <summary>
        /// Дата техосмотра
        /// </summary>
        public DateTime? CheckupDate { get; set; }

        /// <summary>
        /// В лизинге
        /// </summary>
        public bool? IsInLeasing { get; set; }

        /// <summary>
        /// В залоге
        /// </summary>
        public bool? IsInMortgage { get; set; }

        /// <summary>
        /// Под ограничением
        /// </summary>
        public bool? IsInConstraint { get; set; }

        /// <summary>
        /// Полис ОСАГО
        /// </summary>
        public string Osago { get; set; }
    }
}
