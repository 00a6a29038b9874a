using System;
using System.Collections.Generic;

namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ на технический осмотр машины
    /// </summary>
    public class EPGUCarCheckupStatement : EPGUStatement
    {

        /// <summary>
        /// Машины заявления
        /// </summary>
        public ICollection<EPGUCheckupCar> EPGUCheckupCar { get; set; }

        /// <summary>
        /// Район (физическое лицо)
        /// </summary>
        public string PhysicalDistrict { get; set; }

        /// <summary>
        /// Район (юридическое лицо)
        /// </summary>
        public string JuridicalDistrict { get; set; }

        /// <summary>
        /// Фамилия представителя юридического лица
        /// </summary>
        public string EmpoweredJuridicalEmpoweredSurname { get; set; }

        /// <summary>
        /// Имя представителя юридического лица
        /// </summary>
        public string EmpoweredJuridicalEmpoweredFirstname { get; set; }

        /// <summary>
        /// Отчество представителя юридического лица
        /// </summary>
        public string EmpoweredJuridicalEmpoweredMiddlename { get; set; }

        /// <summary>
        /// Должность представителя юридического лица
        /// </summary>
        public string EmpoweredJuridicalEmpoweredPost { get; set; }

        /// <summary>
        /// Номер документа представителя юридического лица
        /// </summary>
        public string EmpoweredJuridicalEmpoweredIdentityDocumentNumber { get; set; }

        /// <summary>
        /// Дата выдачи документа представителя юридического лица
        /// </summary>
        public DateTime? EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate { get; set; }

        /// <summary>
        /// Кем выдан документ представителя юридического лица
        /// </summary>
        public string EmpoweredJuridicalEmpoweredIdentityDocumentIssued { get; set; }

        /// <summary>
        /// Сумма оплаты
        /// </summary>
        public string PaymentSum { get; set; }

        /// <summary>
        /// Номер платёжного документа
        /// </summary>
        public string PaymentNumber { get; set; }

        /// <summary>
        /// Дата оплаты
        /// </summary>
        public DateTime? PaymentDate { get; set; }
    }
}
