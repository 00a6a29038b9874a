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
        /// Ключ владельца
        /// </summary>
        public long? Person_Id { get; set; }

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


        /// <summary>
        /// Машина в архиве (снята с учёта)
        /// </summary>
        public bool? IsArchive { get; set; }

        /// <summary>
        /// Свидетельство о регистрации, выданное при снятии с учёта
        /// </summary>
        public string DiscardSvr { get; set; }

        /// <summary>
        /// Серия действующего ПСМ
        /// </summary>
        public string CurrentPsmSerie { get; set; }

        /// <summary>
        /// Номер действующего ПСМ
        /// </summary>
        public int? CurrentPsmNumber { get; set; }

        /// <summary>
        /// Серия ПСМ
        /// </summary>
        public string PsmSerie { get; set; }

        /// <summary>
        /// Номер ПСМ
        /// </summary>
        public int? PsmNumber { get; set; }

        /// <summary>
        /// Серия сданного ПСМ
        /// </summary>
        public string DiscardPsmSerie { get; set; }

        /// <summary>
        /// Номер сданного ПСМ
        /// </summary>
        public int? DiscardPsmNumber { get; set; }

        /// <summary>
        /// Серия и номер ПСМ для печати
        /// </summary>
        public string PSMSerieNumber
        {
            get { return (PsmSerie + " " + (PsmNumber.HasValue ? PsmNumber.Value.ToString().PadLeft(6, '0') : string.Empty)).Trim(); }
        }

        /// <summary>
        /// Серия свидетельства о регистрации
        /// </summary>
        public string SvrSerie { get; set; }

        /// <summary>
        /// Номер свидетельства о регистрации
        /// </summary>
        public int? SvrNumber { get; set; }

        /// <summary>
        /// Цифры государственного регистрационного знака
        /// </summary>
        public int? GrzNumber { get; set; }

        /// <summary>
        /// Серия (буквы) государственного регистрационного знака
        /// </summary>
        public string GrzSerie { get; set; }

        /// <summary>
        /// Код региона государственного регистрационного знака
        /// </summary>
        public int? GrzRegion { get; set; }

        /// <summary>
        /// Серия и номер свидетельства о прохождении технического осмотра
        /// </summary>
        public string CheckupSerieNumber { get; set; }

        /// <summary>
        /// VIN для печати
        /// </summary>
        public string VINText
        {
            get { return VIN; }
        }

        /// <summary>
        /// Номер договора лизинга
        /// </summary>
        public string LeasingContractNumber { get; set; }

        /// <summary>
        /// Начало договора лизинга
        /// </summary>
        public DateTime? LeasingStartDate { get; set; }

        /// <summary>
        /// Окончание договора лизинга
        /// </summary>
        public DateTime? LeasingEndDate { get; set; }

        /// <summary>
        /// Документ о праве собственности
        /// </summary>
        public string OwnershipDocument { get; set; }

        /// <summary>
        /// Вид ограничения
        /// </summary>
        public string ConstraintTypeName { get; set; }

        /// <summary>
        /// Дата наложения ограничения
        /// </summary>
        public DateTime? ConstraintDate { get; set; }

        /// <summary>
        /// Основание наложения ограничения
        /// </summary>
        public string ConstraintReason { get; set; }

        /// <summary>
        /// Дата снятия ограничения
        /// </summary>
        public DateTime? ConstraintRemovalDate { get; set; }

        /// <summary>
        /// Основание снятия ограничения
        /// </summary>
        public string ConstraintRemovalReason { get; set; }

        /// <summary>
        /// Результат техосмотра
        /// </summary>
        public string CheckupResult { get; set; }

        /// <summary>
        /// Дата следующего техосмотра
        /// </summary>
        public DateTime? NextCheckupDate { get; set; }

        /// <summary>
        /// Выданный ПСМ
        /// </summary>
        public string IssuedPsm { get; set; }

        /// <summary>
        /// Кем выдан сданный ПСМ
        /// </summary>
        public string DiscardPsmIssued { get; set; }

        /// <summary>
        /// Дата выдачи сданного ПСМ
        /// </summary>
        public DateTime? DiscardPsmIssueDate { get; set; }

        /// <summary>
        /// Серия сданного свидетельства о регистрации
        /// </summary>
        public string DiscardSvrSerie { get; set; }

        /// <summary>
        /// Номер сданного свидетельства о регистрации
        /// </summary>
        public int? DiscardSvrNumber { get; set; }

        /// <summary>
        /// Кем выдано сданное свидетельство о регистрации
        /// </summary>
        public string DiscardSvrIssued { get; set; }

        /// <summary>
        /// Дата выдачи сданного свидетельства о регистрации
        /// </summary>
        public DateTime? DiscardSvrIssueDate { get; set; }

        /// <summary>
        /// Номер юридического дела машины
        /// </summary>
        public long? Number { get; set; }
    }
}
