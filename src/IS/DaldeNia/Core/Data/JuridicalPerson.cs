using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Юридическое лицо
    /// </summary>
    public class JuridicalPerson : Person
    {
        private string _kpp;

        /// <summary>
        /// КПП
        /// </summary>
        public string Kpp
        {
            get { return _kpp; }
            set { SetProperty(ref _kpp, value); }
        }

        /// <summary>
        /// Дополнительный КПП
        /// </summary>
        public string KppAdditional { get; set; }

        private string _ogrn;

        /// <summary>
        /// ОГРН
        /// </summary>
        public string Ogrn
        {
            get { return _ogrn; }
            set { SetProperty(ref _ogrn, value); }
        }

        /// <summary>
        /// ОКОПФ
        /// </summary>
        public string Okopf { get; set; }

        /// <summary>
        /// Код ОКАТО
        /// </summary>
        public string OKATOCode { get; set; }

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

        /// <summary>
        /// Организационный тип
        /// </summary>
        public JuridicalPersonOrganizationType JuridicalPersonOrganizationType { get; set; }

        /// <summary>
        /// Ключ организационного типа
        /// </summary>
        public long? JuridicalPersonOrganizationType_Id { get; set; }

        /// <summary>
        /// Организационный тип изменён
        /// </summary>
        public bool OrganizationTypeChange { get; set; }

        /// <summary>
        /// Документ о полномочиях представителя
        /// </summary>
        public string EmpoweredAuthorityDocumentType { get; set; }

        /// <summary>
        /// Номер документа о полномочиях
        /// </summary>
        public string EmpoweredAuthorityDocumentNumber { get; set; }

        /// <summary>
        /// Кем выдан документ о полномочиях
        /// </summary>
        public string EmpoweredAuthorityDocumentIssued { get; set; }

        /// <summary>
        /// Дата выдачи документа о полномочиях
        /// </summary>
        public DateTime? EmpoweredAuthorityDocumentIssueDate { get; set; }

        /// <summary>
        /// Начало полномочий
        /// </summary>
        public DateTime? EmpoweredAuthorityDocumentBeginDate { get; set; }

        /// <summary>
        /// Окончание полномочий
        /// </summary>
        public DateTime? EmpoweredAuthorityDocumentEndDate { get; set; }
    }
}
