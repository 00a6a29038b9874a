using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Строка запроса ФССП (должник)
    /// </summary>
    public class CYNODORRequestItem : DomainObject
    {
        /// <summary>
        /// Запрос
        /// </summary>
        public CYNODORRequest CYNODORRequest { get; set; }

        /// <summary>
        /// Ключ запроса
        /// </summary>
        public long? CYNODORRequest_Id { get; set; }

        /// <summary>
        /// Номер строки в файле (UNICODE)
        /// </summary>
        public long Unicode { get; set; }

        /// <summary>
        /// Номер исполнительного производства
        /// </summary>
        public string Num { get; set; }

        /// <summary>
        /// Номер исполнительного документа
        /// </summary>
        public string NumIsp { get; set; }

        /// <summary>
        /// Орган, выдавший запрос
        /// </summary>
        public string Ogran { get; set; }

        /// <summary>
        /// Судебный пристав-исполнитель
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Дата запроса
        /// </summary>
        public DateTime? RequestDate { get; set; }

        /// <summary>
        /// Наименование (ФИО) должника
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// ИНН должника
        /// </summary>
        public string INN { get; set; }

        /// <summary>
        /// Адрес должника
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Дата рождения должника
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Физическое лицо
        /// </summary>
        public bool? IsFiz { get; set; }

        /// <summary>
        /// Ключ должника (общий у копий строки)
        /// </summary>
        public string PersonKey { get; set; }

        /// <summary>
        /// Внутренний ключ строки файла
        /// </summary>
        public string InternalKey { get; set; }

        /// <summary>
        /// Вид запроса по постановлению (RequestByDecisionTypeConsts)
        /// </summary>
        public int? RequestByDecisionType_Id { get; set; }

        /// <summary>
        /// Число найденных лиц
        /// </summary>
        public int FoundedPersonCount { get; set; }

        /// <summary>
        /// Сопоставление изменено пользователем
        /// </summary>
        public bool IsEditingByUser { get; set; }

        /// <summary>
        /// Владелец найден по ИНН
        /// </summary>
        public bool IsFindedOnINN { get; set; }

        /// <summary>
        /// Пользователь
        /// </summary>
        public Inspector Inspector { get; set; }

        /// <summary>
        /// Ключ пользователя
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Найденный владелец (строка ответа)
        /// </summary>
        public CYNODORReplyItem CYNODORReplyItem { get; set; }

        /// <summary>
        /// Ключ строки ответа
        /// </summary>
        public long? CYNODORReplyItem_Id { get; set; }

        /// <summary>
        /// Машины из постановления
        /// </summary>
        public ICollection<CYNODORRequestItemCar> CYNODORRequestItemCar { get; set; } = new List<CYNODORRequestItemCar>();
    }
}
