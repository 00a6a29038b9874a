using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Административное правонарушение
    /// </summary>
    public class AdministrativeViolation : DomainObject
    {
        /// <summary>
        /// Статья КоАП
        /// </summary>
        public string Article { get; set; }

        /// <summary>
        /// Дата правонарушения
        /// </summary>
        public DateTime? ViolationDate { get; set; }

        /// <summary>
        /// Вид нарушителя (1 - физическое лицо, 2 - юридическое лицо)
        /// </summary>
        public int ViolatorType { get; set; }

        /// <summary>
        /// Нарушитель
        /// </summary>
        public string ViolatorName { get; set; }

        /// <summary>
        /// Дата рождения нарушителя
        /// </summary>
        public DateTime? ViolatorBirthDate { get; set; }

        /// <summary>
        /// Место рождения нарушителя
        /// </summary>
        public string ViolatorBirthPlace { get; set; }

        /// <summary>
        /// Адрес нарушителя
        /// </summary>
        public string ViolatorAddress { get; set; }

        /// <summary>
        /// ИНН нарушителя
        /// </summary>
        public string ViolatorINN { get; set; }

        /// <summary>
        /// КПП нарушителя
        /// </summary>
        public string ViolatorKPP { get; set; }

        /// <summary>
        /// ОГРН нарушителя
        /// </summary>
        public string ViolatorOGRN { get; set; }

        /// <summary>
        /// Дата регистрации нарушителя
        /// </summary>
        public DateTime? ViolatorRegDate { get; set; }

        /// <summary>
        /// Инспектор
        /// </summary>
        public Inspector Inspector { get; set; }

        /// <summary>
        /// Идентификатор инспектора
        /// </summary>
        public long? Inspector_Id { get; set; }

        /// <summary>
        /// Инспекция
        /// </summary>
        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Идентификатор инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Наложенный штраф
        /// </summary>
        public decimal FineSum { get; set; }

        /// <summary>
        /// Оплачено
        /// </summary>
        public decimal PaidSum { get; set; }
    }
}
