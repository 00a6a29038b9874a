using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Завод-изготовитель
    /// </summary>
    public class OriginFactory : DomainObject
    {
        /// <summary>
        /// Пустой завод
        /// </summary>
        public OriginFactory()
        {
        }

        /// <summary>
        /// Завод с заданными реквизитами
        /// </summary>
        public OriginFactory(string name, string address, string phone, string fax, string email, string note, bool isActive, long? inspectorate_Id, Inspectorate inspectorate)
        {
            Name = name;
            Address = address;
            Phone = phone;
            Fax = fax;
            Email = email;
            Note = note;
            IsActive = isActive;
            Inspectorate_Id = inspectorate_Id;
            Inspectorate = inspectorate;
        }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Адрес
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Телефон
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Факс
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Электронная почта
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Примечание
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Действует
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Ключ инспекции
        /// </summary>
        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Инспекция, внесшая запись
        /// </summary>
        public Inspectorate Inspectorate { get; set; }
    }
}
