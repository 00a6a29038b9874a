using System;

namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ: общие сведения о заявителе
    /// </summary>
    public abstract class EPGUStatement : IEPGUStatement
    {
        /// <summary>
        /// EmpoweredFirstname из заявления
        /// </summary>
        public string EmpoweredFirstname { get; set; }

        /// <summary>
        /// EmpoweredIdentityDocumentIssueDate из заявления
        /// </summary>
        public DateTime? EmpoweredIdentityDocumentIssueDate { get; set; }

        /// <summary>
        /// EmpoweredIdentityDocumentIssued из заявления
        /// </summary>
        public string EmpoweredIdentityDocumentIssued { get; set; }

        /// <summary>
        /// EmpoweredIdentityDocumentNumber из заявления
        /// </summary>
        public string EmpoweredIdentityDocumentNumber { get; set; }

        /// <summary>
        /// EmpoweredIdentityDocumentType из заявления
        /// </summary>
        public int? EmpoweredIdentityDocumentType { get; set; }

        /// <summary>
        /// EmpoweredMiddlename из заявления
        /// </summary>
        public string EmpoweredMiddlename { get; set; }

        /// <summary>
        /// EmpoweredSurname из заявления
        /// </summary>
        public string EmpoweredSurname { get; set; }

        /// <summary>
        /// Заявитель - физическое лицо
        /// </summary>
        public bool? IsPhysical { get; set; }

        /// <summary>
        /// JuridicalActivityType из заявления
        /// </summary>
        public long? JuridicalActivityType { get; set; }

        /// <summary>
        /// JuridicalApartmentNumber из заявления
        /// </summary>
        public string JuridicalApartmentNumber { get; set; }

        /// <summary>
        /// JuridicalBuilding из заявления
        /// </summary>
        public string JuridicalBuilding { get; set; }

        /// <summary>
        /// JuridicalCity из заявления
        /// </summary>
        public string JuridicalCity { get; set; }

        /// <summary>
        /// JuridicalCityArea из заявления
        /// </summary>
        public string JuridicalCityArea { get; set; }

        /// <summary>
        /// JuridicalEmail из заявления
        /// </summary>
        public string JuridicalEmail { get; set; }

        /// <summary>
        /// JuridicalHouseNumber из заявления
        /// </summary>
        public string JuridicalHouseNumber { get; set; }

        /// <summary>
        /// JuridicalIndex из заявления
        /// </summary>
        public string JuridicalIndex { get; set; }

        /// <summary>
        /// JuridicalInn из заявления
        /// </summary>
        public string JuridicalInn { get; set; }

        /// <summary>
        /// JuridicalKpp из заявления
        /// </summary>
        public string JuridicalKpp { get; set; }

        /// <summary>
        /// JuridicalName из заявления
        /// </summary>
        public string JuridicalName { get; set; }

        /// <summary>
        /// JuridicalOgrn из заявления
        /// </summary>
        public string JuridicalOgrn { get; set; }

        /// <summary>
        /// JuridicalPhone из заявления
        /// </summary>
        public string JuridicalPhone { get; set; }

        /// <summary>
        /// JuridicalRegion из заявления
        /// </summary>
        public string JuridicalRegion { get; set; }

        /// <summary>
        /// JuridicalRegionDistrict из заявления
        /// </summary>
        public string JuridicalRegionDistrict { get; set; }

        /// <summary>
        /// JuridicalStreet из заявления
        /// </summary>
        public string JuridicalStreet { get; set; }

        /// <summary>
        /// JuridicalVillage из заявления
        /// </summary>
        public string JuridicalVillage { get; set; }

        /// <summary>
        /// PhysicalActivityType из заявления
        /// </summary>
        public long? PhysicalActivityType { get; set; }

        /// <summary>
        /// PhysicalApartmentNumber из заявления
        /// </summary>
        public string PhysicalApartmentNumber { get; set; }

        /// <summary>
        /// PhysicalApartmentNumberFact из заявления
        /// </summary>
        public string PhysicalApartmentNumberFact { get; set; }

        /// <summary>
        /// PhysicalBirthDate из заявления
        /// </summary>
        public DateTime? PhysicalBirthDate { get; set; }

        /// <summary>
        /// PhysicalBirthplace из заявления
        /// </summary>
        public string PhysicalBirthplace { get; set; }

        /// <summary>
        /// PhysicalBuilding из заявления
        /// </summary>
        public string PhysicalBuilding { get; set; }

        /// <summary>
        /// PhysicalBuildingFact из заявления
        /// </summary>
        public string PhysicalBuildingFact { get; set; }

        /// <summary>
        /// PhysicalCitizenship из заявления
        /// </summary>
        public int? PhysicalCitizenship { get; set; }

        /// <summary>
        /// PhysicalCity из заявления
        /// </summary>
        public string PhysicalCity { get; set; }

        /// <summary>
        /// PhysicalCityArea из заявления
        /// </summary>
        public string PhysicalCityArea { get; set; }

        /// <summary>
        /// PhysicalCityFact из заявления
        /// </summary>
        public string PhysicalCityFact { get; set; }

        /// <summary>
        /// PhysicalEmail из заявления
        /// </summary>
        public string PhysicalEmail { get; set; }

        /// <summary>
        /// PhysicalFirstname из заявления
        /// </summary>
        public string PhysicalFirstname { get; set; }

        /// <summary>
        /// PhysicalHouseNumber из заявления
        /// </summary>
        public string PhysicalHouseNumber { get; set; }

        /// <summary>
        /// PhysicalHouseNumberFact из заявления
        /// </summary>
        public string PhysicalHouseNumberFact { get; set; }

        /// <summary>
        /// PhysicalIdentityDocumentIssueDate из заявления
        /// </summary>
        public DateTime? PhysicalIdentityDocumentIssueDate { get; set; }

        /// <summary>
        /// PhysicalIdentityDocumentIssued из заявления
        /// </summary>
        public string PhysicalIdentityDocumentIssued { get; set; }

        /// <summary>
        /// PhysicalIdentityDocumentNumber из заявления
        /// </summary>
        public string PhysicalIdentityDocumentNumber { get; set; }

        /// <summary>
        /// PhysicalIdentityDocumentType из заявления
        /// </summary>
        public int? PhysicalIdentityDocumentType { get; set; }

        /// <summary>
        /// PhysicalIndex из заявления
        /// </summary>
        public string PhysicalIndex { get; set; }

        /// <summary>
        /// PhysicalIndexFact из заявления
        /// </summary>
        public string PhysicalIndexFact { get; set; }

        /// <summary>
        /// PhysicalInn из заявления
        /// </summary>
        public string PhysicalInn { get; set; }

        /// <summary>
        /// PhysicalMiddlename из заявления
        /// </summary>
        public string PhysicalMiddlename { get; set; }

        /// <summary>
        /// PhysicalOgrn из заявления
        /// </summary>
        public string PhysicalOgrn { get; set; }

        /// <summary>
        /// PhysicalPersonGroup из заявления
        /// </summary>
        public long? PhysicalPersonGroup { get; set; }

        /// <summary>
        /// PhysicalPhone из заявления
        /// </summary>
        public string PhysicalPhone { get; set; }

        /// <summary>
        /// PhysicalRegion из заявления
        /// </summary>
        public string PhysicalRegion { get; set; }

        /// <summary>
        /// PhysicalRegionDistrict из заявления
        /// </summary>
        public string PhysicalRegionDistrict { get; set; }

        /// <summary>
        /// PhysicalRegionDistrictFact из заявления
        /// </summary>
        public string PhysicalRegionDistrictFact { get; set; }

        /// <summary>
        /// PhysicalRegionFact из заявления
        /// </summary>
        public string PhysicalRegionFact { get; set; }

        /// <summary>
        /// PhysicalSex из заявления
        /// </summary>
        public bool? PhysicalSex { get; set; }

        /// <summary>
        /// PhysicalSnils из заявления
        /// </summary>
        public string PhysicalSnils { get; set; }

        /// <summary>
        /// PhysicalStreet из заявления
        /// </summary>
        public string PhysicalStreet { get; set; }

        /// <summary>
        /// PhysicalStreetFact из заявления
        /// </summary>
        public string PhysicalStreetFact { get; set; }

        /// <summary>
        /// PhysicalSurname из заявления
        /// </summary>
        public string PhysicalSurname { get; set; }

        /// <summary>
        /// PhysicalVillage из заявления
        /// </summary>
        public string PhysicalVillage { get; set; }

        /// <summary>
        /// PhysicalVillageFact из заявления
        /// </summary>
        public string PhysicalVillageFact { get; set; }
    }
}
