using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Юридическое лицо
    /// </summary>
    public class JuridicalPerson : Person
    {
        /// <summary>
        /// КПП
        /// </summary>
        public string Kpp { get; set; }

        /// <summary>
        /// ОГРН
        /// </summary>
        public string Ogrn { get; set; }

        /// <summary>
        /// Дата регистрации
        /// </summary>
        public DateTime? RegistrationDate { get; set; }

        /// <summary>
        /// Место регистрации
        /// </summary>
        public string RegistrationPlace { get; set; }

        /// <summary>
        /// Ключ вида юридического лица
        /// </summary>
        public long? JuridicalPersonType_Id { get; set; }
    }
}
