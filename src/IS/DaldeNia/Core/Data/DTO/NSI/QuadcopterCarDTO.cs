using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.DTO.NSI
{
    /// <summary>
    /// Строка списка распознанных автомобилей
    /// </summary>
    public class QuadcopterCarDTO : DomainObject
    {
        /// <summary>
        /// Пустая строка
        /// </summary>
        public QuadcopterCarDTO()
        {
        }

        /// <summary>
        /// Строка по распознанному автомобилю
        /// </summary>
        public QuadcopterCarDTO(QuadcopterCar car)
        {
            Id = car.Id;
            NumberGRZ = car.NumberGRZ;
            SeriaGRZ = car.SeriaGRZ;
            RegionNumberGRZ = car.RegionNumberGRZ;
            DistinctionDate = car.DistinctionDate;
            CarOperation_Id = car.CarOperation_Id;
            IsFind = car.IsFind;
            IsArchive = car.IsArchive;
        }

        /// <summary>
        /// Номер ГРЗ
        /// </summary>
        public string NumberGRZ { get; set; }

        /// <summary>
        /// Серия ГРЗ
        /// </summary>
        public string SeriaGRZ { get; set; }

        /// <summary>
        /// Код региона ГРЗ
        /// </summary>
        public string RegionNumberGRZ { get; set; }

        /// <summary>
        /// Время распознавания
        /// </summary>
        public DateTime? DistinctionDate { get; set; }

        /// <summary>
        /// Найденная регистрация
        /// </summary>
        public long? CarOperation_Id { get; set; }

        /// <summary>
        /// Найден в базе
        /// </summary>
        public bool IsFind { get; set; }

        /// <summary>
        /// В архиве
        /// </summary>
        public bool IsArchive { get; set; }

        /// <summary>
        /// В архиве (для подписи кнопки архива)
        /// </summary>
        public bool Archive
        {
            get { return IsArchive; }
        }

        /// <summary>
        /// ГРЗ одной строкой
        /// </summary>
        public string FullGRZText
        {
            get { return (NumberGRZ + " " + SeriaGRZ + " " + RegionNumberGRZ).Trim(); }
        }
    }
}
