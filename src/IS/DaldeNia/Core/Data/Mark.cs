using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Марка ТС
    /// </summary>
    public class Mark : DomainObject
    {
        private string _name;

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        /// <summary>
        /// Наименование ТС
        /// </summary>
        public CarName CarName { get; set; }

        /// <summary>
        /// Ключ наименования
        /// </summary>
        public long? CarName_Id { get; set; }

        /// <summary>
        /// Наименование машины марки
        /// </summary>
        public string CarNameName
        {
            get { return CarName != null ? CarName.Name : null; }
        }

        /// <summary>
        /// Действует
        /// </summary>
        public bool IsActive { get; set; }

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

        /// <summary>
        /// Категория
        /// </summary>
        public Category Category { get; set; }

        /// <summary>
        /// Ключ типа движителя
        /// </summary>
        public long? MoverType_Id { get; set; }

        /// <summary>
        /// Тип движителя
        /// </summary>
        public MoverType MoverType { get; set; }

        /// <summary>
        /// Ключ типа двигателя
        /// </summary>
        public long? EngineType_Id { get; set; }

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
        /// Ключ заявки, по которой создана марка
        /// </summary>
        public long? AddMarkRequest_Id { get; set; }

        /// <summary>
        /// Заявка, по которой создана марка
        /// </summary>
        public AddMarkRequest AddMarkRequest { get; set; }
    }
}
