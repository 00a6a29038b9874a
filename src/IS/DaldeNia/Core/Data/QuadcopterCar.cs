using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Автомобиль, распознанный на видео квадрокоптера
    /// </summary>
    public class QuadcopterCar : DomainObject
    {
        /// <summary>
        /// Файл квадрокоптера
        /// </summary>
        public QuadcopterFile QuadcopterFile { get; set; }

        /// <summary>
        /// Идентификатор файла квадрокоптера
        /// </summary>
        public long? QuadcopterFile_Id { get; set; }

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
        /// Кадр с автомобилем
        /// </summary>
        public string PhotoFileName { get; set; }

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
    }
}
