using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Сведения для реестра УСМТ об ограничении регистрационных действий с машиной
    /// </summary>
    public class USMTCarRestrictionAboutRegistration : DomainObject
    {
        /// <summary>
        /// Ключ инспекции, подавшей сведения
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Ключ инспектора, подавшего сведения
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Орган, подавший сведения
        /// </summary>
        public string ClaimAgency { get; set; }

        /// <summary>
        /// Сотрудник органа, подавший сведения
        /// </summary>
        public string ClaimAgencyOperator { get; set; }

        /// <summary>
        /// Код региона органа
        /// </summary>
        public string ClaimAgencyRegionCode { get; set; }

        /// <summary>
        /// Дата создания
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Марка (модель) машины
        /// </summary>
        public string VehicleModel { get; set; }

        private string _vehicleType;

        /// <summary>
        /// Наименование (тип) машины
        /// </summary>
        public string VehicleType
        {
            get { return _vehicleType; }
            set { SetProperty(ref _vehicleType, value); }
        }

        /// <summary>
        /// Тип машины по справочнику УСМТ
        /// </summary>
        public string VehicleTypeDictionary { get; set; }

        private USMTDictionaryCarName _usmtDictionaryCarName;

        /// <summary>
        /// Тип машины из справочника УСМТ
        /// </summary>
        public USMTDictionaryCarName USMTDictionaryCarName
        {
            get { return _usmtDictionaryCarName; }
            set { SetProperty(ref _usmtDictionaryCarName, value); }
        }

        /// <summary>
        /// Ключ типа машины из справочника УСМТ
        /// </summary>
        public long? USMTDictionaryCarName_Id { get; set; }

        /// <summary>
        /// Цвет
        /// </summary>
        public string VehicleColor { get; set; }

        /// <summary>
        /// Год выпуска
        /// </summary>
        public int? VehicleProductionYear { get; set; }

        /// <summary>
        /// Заводской номер
        /// </summary>
        public string WorkNumber { get; set; }

        private string _vehicleEngineModel;

        /// <summary>
        /// Модель двигателя
        /// </summary>
        public string VehicleEngineModel
        {
            get { return _vehicleEngineModel; }
            set { SetProperty(ref _vehicleEngineModel, value); }
        }

        /// <summary>
        /// Номер двигателя
        /// </summary>
        public string VehicleEngineNumber { get; set; }

        /// <summary>
        /// Номер коробки передач
        /// </summary>
        public string VehicleGearboxNumber { get; set; }

        /// <summary>
        /// VIN
        /// </summary>
        public string VehicleVin { get; set; }

        /// <summary>
        /// Номер основного ведущего моста
        /// </summary>
        public string VehicleFrontAxleNumber { get; set; }

        /// <summary>
        /// Номер второго ведущего моста
        /// </summary>
        public string VehicleRearAxleNumber { get; set; }

        /// <summary>
        /// Код региона государственного регистрационного знака
        /// </summary>
        public string StatePlateRegionCode { get; set; }

        /// <summary>
        /// Буквенный код ПСМ
        /// </summary>
        public string PassportStateSymbol { get; set; }

        /// <summary>
        /// Серия ПСМ
        /// </summary>
        public string PassportSeries { get; set; }

        /// <summary>
        /// Номер ПСМ
        /// </summary>
        public string PassportNumber { get; set; }

        /// <summary>
        /// Кем выдан ПСМ
        /// </summary>
        public string PassportAgency { get; set; }

        /// <summary>
        /// Дата выдачи ПСМ
        /// </summary>
        public DateTime? PassportDate { get; set; }

        /// <summary>
        /// Серия свидетельства о регистрации
        /// </summary>
        public string CertificateSeries { get; set; }

        /// <summary>
        /// Номер свидетельства о регистрации
        /// </summary>
        public string CertificateNumber { get; set; }

        /// <summary>
        /// Кем выдано свидетельство о регистрации
        /// </summary>
        public string CertificateAgency { get; set; }

        /// <summary>
        /// Дата выдачи свидетельства о регистрации
        /// </summary>
        public DateTime? CertificateDate { get; set; }
    }
}
