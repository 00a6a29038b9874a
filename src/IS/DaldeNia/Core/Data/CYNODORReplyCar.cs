using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Машина владельца в ответе на запрос ФССП
    /// </summary>
    public class CYNODORReplyCar : DomainObject
    {
        /// <summary>
        /// Строка ответа (владелец)
        /// </summary>
        public CYNODORReplyItem CYNODORReplyItem { get; set; }

        /// <summary>
        /// Ключ строки ответа
        /// </summary>
        public long? CYNODORReplyItem_Id { get; set; }

        /// <summary>
        /// Машина из постановления
        /// </summary>
        public CYNODORRequestItemCar CYNODORRequestItemCar { get; set; }

        /// <summary>
        /// Ключ машины из постановления
        /// </summary>
        public long? CYNODORRequestItemCar_Id { get; set; }

        /// <summary>
        /// Ключ машины
        /// </summary>
        public long? Car_Id { get; set; }

        /// <summary>
        /// Государственный регистрационный знак
        /// </summary>
        public string GRZ { get; set; }

        /// <summary>
        /// Заводской номер машины
        /// </summary>
        public string VIN { get; set; }

        /// <summary>
        /// Марка
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// Наименование машины
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Вид машины
        /// </summary>
        public int? Type { get; set; }

        /// <summary>
        /// Цвет
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// Год выпуска
        /// </summary>
        public int? OutputYear { get; set; }

        /// <summary>
        /// Номер двигателя
        /// </summary>
        public string EngineNumber { get; set; }

        /// <summary>
        /// Номер коробки передач
        /// </summary>
        public string TransmisionNumber { get; set; }

        /// <summary>
        /// Номер основного ведущего моста
        /// </summary>
        public string MainAxleNumber { get; set; }

        /// <summary>
        /// Паспорт самоходной машины
        /// </summary>
        public string Psm { get; set; }

        /// <summary>
        /// Свидетельство о регистрации
        /// </summary>
        public string Svr { get; set; }

        /// <summary>
        /// Дата регистрации
        /// </summary>
        public DateTime? RegistrationDate { get; set; }

        /// <summary>
        /// Технический осмотр
        /// </summary>
        public string Checkup { get; set; }

        /// <summary>
        /// Запрещение (ограничение)
        /// </summary>
        public string Constraint { get; set; }

        /// <summary>
        /// Дата запрещения
        /// </summary>
        public DateTime? ConstraintDate { get; set; }

        /// <summary>
        /// Дата угона
        /// </summary>
        public DateTime? StealingDate { get; set; }

        /// <summary>
        /// Лизингодатель
        /// </summary>
        public string Leasing { get; set; }

        /// <summary>
        /// Адрес лизингодателя
        /// </summary>
        public string LeasingAddress { get; set; }

        /// <summary>
        /// Номер залога
        /// </summary>
        public string ZalodNumber { get; set; }

        /// <summary>
        /// Владелец (из строки запроса)
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// Адрес владельца (из строки запроса)
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// ИНН владельца (из строки запроса)
        /// </summary>
        public string INN { get; set; }

        /// <summary>
        /// Машина
        /// </summary>
        public CarView Car { get; set; }

        /// <summary>
        /// Категория
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Запрет по постановлению наложен
        /// </summary>
        public bool? DecisionRestrictionResult { get; set; }

        /// <summary>
        /// Конструктивная скорость
        /// </summary>
        public string DesignSpeed { get; set; }

        /// <summary>
        /// Конструктивная масса
        /// </summary>
        public string DesignWeight { get; set; }

        /// <summary>
        /// Вид двигателя
        /// </summary>
        public string EngineKind { get; set; }

        /// <summary>
        /// Мощность двигателя, л.с.
        /// </summary>
        public string EnginePowerHp { get; set; }

        /// <summary>
        /// Мощность двигателя, кВт
        /// </summary>
        public string EnginePowerKwh { get; set; }

        /// <summary>
        /// Объём двигателя
        /// </summary>
        public string EngineVolume { get; set; }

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
        public bool? HasWritedOf { get; set; }

        /// <summary>
        /// Вид самоходной машины
        /// </summary>
        public int? MachineKind { get; set; }

        /// <summary>
        /// Подвид самоходной машины
        /// </summary>
        public int? MachineSubkind { get; set; }

        /// <summary>
        /// Изготовитель
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// Примечания
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Другой заводской номер
        /// </summary>
        public string OtherMfgNumber { get; set; }

        /// <summary>
        /// Требуется документ
        /// </summary>
        public bool? RequireDoc { get; set; }

        /// <summary>
        /// Кем выдан требуемый документ
        /// </summary>
        public string RequiredDocIssued { get; set; }

        /// <summary>
        /// Номер требуемого документа
        /// </summary>
        public string RequiredDocNumber { get; set; }
    }
}
