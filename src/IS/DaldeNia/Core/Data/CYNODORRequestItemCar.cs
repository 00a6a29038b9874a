using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Машина из постановления ФССП (строка запроса)
    /// </summary>
    public class CYNODORRequestItemCar : DomainObject
    {
        /// <summary>
        /// Строка запроса
        /// </summary>
        public CYNODORRequestItem CYNODORRequestItem { get; set; }

        /// <summary>
        /// Ключ строки запроса
        /// </summary>
        public long? CYNODORRequestItem_Id { get; set; }

        /// <summary>
        /// Вид машины
        /// </summary>
        public int? Type { get; set; }

        /// <summary>
        /// Наименование машины
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Ключ машины в постановлении
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Марка
        /// </summary>
        public string BrandName { get; set; }

        /// <summary>
        /// Модель
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// Заводской номер
        /// </summary>
        public string VIN { get; set; }

        /// <summary>
        /// Номер рамы
        /// </summary>
        public string ChassisNumber { get; set; }

        /// <summary>
        /// Номер ведущего моста
        /// </summary>
        public string DrivingAxelNumber { get; set; }

        /// <summary>
        /// Номер коробки передач
        /// </summary>
        public string TransmissionNumber { get; set; }

        /// <summary>
        /// Номер двигателя
        /// </summary>
        public string EngineNumber { get; set; }

        /// <summary>
        /// Цвет
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// Категория
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Год выпуска
        /// </summary>
        public int? MadeYear { get; set; }

        /// <summary>
        /// Утрачена
        /// </summary>
        public bool? HasLost { get; set; }

        /// <summary>
        /// Есть ограничения
        /// </summary>
        public bool? HasRestricted { get; set; }

        /// <summary>
        /// В розыске
        /// </summary>
        public bool? HasStealed { get; set; }

        /// <summary>
        /// Списана
        /// </summary>
        public bool? HasWritedOff { get; set; }

        /// <summary>
        /// Требуется документ
        /// </summary>
        public bool? RequireDoc { get; set; }

        /// <summary>
        /// Кем выдан требуемый документ
        /// </summary>
        public string RequireDocIssuser { get; set; }

        /// <summary>
        /// Номер требуемого документа
        /// </summary>
        public string RequireDocNumber { get; set; }

        /// <summary>
        /// Вид самоходной машины
        /// </summary>
        public int? MachineKind { get; set; }

        /// <summary>
        /// Подвид самоходной машины
        /// </summary>
        public int? MachineSubkind { get; set; }

        /// <summary>
        /// Конструктивная скорость
        /// </summary>
        public decimal? DesignSpeed { get; set; }

        /// <summary>
        /// Конструктивная масса
        /// </summary>
        public decimal? DesignWeight { get; set; }

        /// <summary>
        /// Объём двигателя
        /// </summary>
        public decimal? EngineVolume { get; set; }

        /// <summary>
        /// Мощность двигателя, л.с.
        /// </summary>
        public decimal? EnginePowerHP { get; set; }

        /// <summary>
        /// Мощность двигателя, кВт
        /// </summary>
        public decimal? EnginePowerKWH { get; set; }

        /// <summary>
        /// Вид двигателя
        /// </summary>
        public string EngineKind { get; set; }

        /// <summary>
        /// Изготовитель
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// Код ОКП
        /// </summary>
        public string OKP { get; set; }

        /// <summary>
        /// Другой заводской номер
        /// </summary>
        public string OtherMfgNumber { get; set; }

        /// <summary>
        /// Примечания
        /// </summary>
        public string Notes { get; set; }
    }
}
