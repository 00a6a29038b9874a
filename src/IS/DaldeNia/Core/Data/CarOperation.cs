using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Операция с ТС
    /// </summary>
    public class CarOperation : DomainObject
    {
        /// <summary>
        /// ТС
        /// </summary>
        public Car Car { get; set; }

        /// <summary>
        /// Ключ ТС
        /// </summary>
        public long? Car_Id { get; set; }

        /// <summary>
        /// Категория
        /// </summary>
        public Category Category { get; set; }

        /// <summary>
        /// Ключ категории
        /// </summary>
        public long? Category_Id { get; set; }

        /// <summary>
        /// Вид операции
        /// </summary>
        public OperationType OperationType { get; set; }

        /// <summary>
        /// Ключ вида операции
        /// </summary>
        public long? OperationType_Id { get; set; }

        /// <summary>
        /// Инспектор
        /// </summary>
        public Inspector Inspector { get; set; }

        /// <summary>
        /// Ключ инспектора
        /// </summary>
        public long? Inspector_Id { get; set; }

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
        /// Дата регистрации
        /// </summary>
        public System.DateTime? RegistrationDate { get; set; }

        /// <summary>
        /// Дата снятия с учёта
        /// </summary>
        public System.DateTime? DeregistrationDate { get; set; }

        /// Инспекция
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Дата операции
        /// </summary>
        public DateTime OperationDate { get; set; }

        /// <summary>
        /// Снятие с учёта
        /// </summary>
        public bool IsDeregistration { get; set; }
    }
}
