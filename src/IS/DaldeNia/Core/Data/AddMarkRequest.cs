using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Заявка на добавление марки в справочник
    /// </summary>
    public class AddMarkRequest : DomainObject
    {
        private string _name;

        /// <summary>
        /// Наименование марки
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        /// <summary>
        /// Примечание
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Ширина, мм
        /// </summary>
        public decimal? Width { get; set; }

        /// <summary>
        /// Высота, мм
        /// </summary>
        public decimal? Height { get; set; }

        /// <summary>
        /// Длина, мм
        /// </summary>
        public decimal? Length { get; set; }

        /// <summary>
        /// Масса, кг
        /// </summary>
        public decimal? Mass { get; set; }

        /// <summary>
        /// Максимальная скорость, км/ч
        /// </summary>
        public decimal? MaxSpeed { get; set; }

        /// <summary>
        /// Самодельная
        /// </summary>
        public bool IsHandmade { get; set; }

        /// <summary>
        /// Требуется ОСАГО
        /// </summary>
        public bool IsOsagoRequired { get; set; }

        /// <summary>
        /// Требуется утилизационный сбор
        /// </summary>
        public bool IsUtilizationTaxRequired { get; set; }

        /// <summary>
        /// Не подлежит техосмотру
        /// </summary>
        public bool IsNotCheckUp { get; set; }

        /// <summary>
        /// Не подлежит 1КЧ
        /// </summary>
        public bool IsNot1KCH { get; set; }

        /// <summary>
        /// Ключ категории
        /// </summary>
        public long? Category_Id { get; set; }

        private Category _category;

        /// <summary>
        /// Категория
        /// </summary>
        public Category Category
        {
            get { return _category; }
            set { SetProperty(ref _category, value); }
        }

        /// <summary>
        /// Ключ типа движителя
        /// </summary>
        public long? MoverType_Id { get; set; }

        /// <summary>
        /// Тип движителя
        /// </summary>
        public MoverType MoverType { get; set; }

        private long? _engineType_Id;

        /// <summary>
        /// Ключ типа двигателя
        /// </summary>
        public long? EngineType_Id
        {
            get { return _engineType_Id; }
            set { SetProperty(ref _engineType_Id, value); }
        }

        /// <summary>
        /// Тип двигателя
        /// </summary>
        public EngineType EngineType { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Инспекция, внесшая запись
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ наименования машины
        /// </summary>
        public long? CarName_Id { get; set; }

        /// <summary>
        /// Наименование машины
        /// </summary>
        public CarName CarName { get; set; }

        /// <summary>
        /// Дата подачи
        /// </summary>
        public DateTime? AddDate { get; set; }

        /// <summary>
        /// Модель двигателя
        /// </summary>
        public string EngineName { get; set; }

        private decimal? _enginePowerKW;

        /// <summary>
        /// Мощность двигателя, кВт
        /// </summary>
        public decimal? EnginePowerKW
        {
            get { return _enginePowerKW; }
            set { SetProperty(ref _enginePowerKW, value); }
        }

        private decimal? _enginePowerLS;

        /// <summary>
        /// Мощность двигателя, л.с.
        /// </summary>
        public decimal? EnginePowerLS
        {
            get { return _enginePowerLS; }
            set { SetProperty(ref _enginePowerLS, value); }
        }

        /// <summary>
        /// Наименование завода-изготовителя
        /// </summary>
        public string OriginFactoryName { get; set; }

        /// <summary>
        /// Адрес завода-изготовителя
        /// </summary>
        public string OriginFactoryAdress { get; set; }

        /// <summary>
        /// Номер сертификата
        /// </summary>
        public string CertificateNumber { get; set; }

        /// <summary>
        /// Кем выдан сертификат
        /// </summary>
        public string CertificateIssued { get; set; }

        /// <summary>
        /// Дата выдачи сертификата
        /// </summary>
        public DateTime? CertificateIssueDate { get; set; }

        /// <summary>
        /// Ключ созданной марки
        /// </summary>
        public long? Mark_Id { get; set; }

        /// <summary>
        /// Марка, созданная по заявке
        /// </summary>
        public Mark Mark { get; set; }

        /// <summary>
        /// Ключ инспектора, подавшего заявку
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Инспектор, подавший заявку
        /// </summary>
        public Inspector Inspector { get; set; }

        /// <summary>
        /// Ключ модели двигателя из справочника
        /// </summary>
        public long? Engine_Id { get; set; }

        /// <summary>
        /// Объём двигателя, куб. см
        /// </summary>
        public decimal? EngineVolume { get; set; }

        /// <summary>
        /// Ключ завода-изготовителя из справочника
        /// </summary>
        public long? OriginFactory_Id { get; set; }

        /// <summary>
        /// Ключ сертификата из справочника
        /// </summary>
        public long? Certificate_Id { get; set; }
    }
}
