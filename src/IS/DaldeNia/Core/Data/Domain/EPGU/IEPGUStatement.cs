using System;

namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Заявление с ЕПГУ: сведения о заявителе (физическом или юридическом лице) и его представителе
    /// </summary>
    public interface IEPGUStatement
    {
        /// <summary>
        /// EmpoweredFirstname из заявления
        /// </summary>
        string EmpoweredFirstname { get; }

        /// <summary>
        /// EmpoweredIdentityDocumentIssueDate из заявления
        /// </summary>
        DateTime? EmpoweredIdentityDocumentIssueDate { get; }

        /// <summary>
        /// EmpoweredIdentityDocumentIssued из заявления
        /// </summary>
        string EmpoweredIdentityDocumentIssued { get; }

        /// <summary>
        /// EmpoweredIdentityDocumentNumber из заявления
        /// </summary>
        string EmpoweredIdentityDocumentNumber { get; }

        /// <summary>
        /// EmpoweredIdentityDocumentType из заявления
        /// </summary>
        int? EmpoweredIdentityDocumentType { get; }

        /// <summary>
        /// EmpoweredMiddlename из заявления
        /// </summary>
        string EmpoweredMiddlename { get; }

        /// <summary>
        /// EmpoweredSurname из заявления
        /// </summary>
        string EmpoweredSurname { get; }

        /// <summary>
        /// Заявитель - физическое лицо
        /// </summary>
        bool? IsPhysical { get; }

        /// <summary>
        /// JuridicalActivityType из заявления
        /// </summary>
        long? JuridicalActivityType { get; }

        /// <summary>
        /// JuridicalApartmentNumber из заявления
        /// </summary>
        string JuridicalApartmentNumber { get; }

        /// <summary>
        /// JuridicalBuilding из заявления
        /// </summary>
        string JuridicalBuilding { get; }

        /// <summary>
        /// JuridicalCity из заявления
        /// </summary>
        string JuridicalCity { get; }

        /// <summary>
        /// JuridicalCityArea из заявления
        /// </summary>
        string JuridicalCityArea { get; }

        /// <summary>
        /// JuridicalEmail из заявления
        /// </summary>
        string JuridicalEmail { get; }

        /// <summary>
        /// JuridicalHouseNumber из заявления
        /// </summary>
        string JuridicalHouseNumber { get; }

        /// <summary>
        /// JuridicalIndex из заявления
        /// </summary>
        string JuridicalIndex { get; }

        /// <summary>
        /// JuridicalInn из заявления
        /// </summary>
        string JuridicalInn { get; }

        /// <summary>
        /// JuridicalKpp из заявления
        /// </summary>
        string JuridicalKpp { get; }

        /// <summary>
        /// JuridicalName из заявления
        /// </summary>
        string JuridicalName { get; }

        /// <summary>
        /// JuridicalOgrn из заявления
        /// </summary>
        string JuridicalOgrn { get; }

        /// <summary>
        /// JuridicalPhone из заявления
        /// </summary>
        string JuridicalPhone { get; }

        /// <summary>
        /// JuridicalRegion из заявления
        /// </summary>
        string JuridicalRegion { get; }

        /// <summary>
        /// JuridicalRegionDistrict из заявления
        /// </summary>
        string JuridicalRegionDistrict { get; }

        /// <summary>
        /// JuridicalStreet из заявления
        /// </summary>
        string JuridicalStreet { get; }

        /// <summary>
        /// JuridicalVillage из заявления
        /// </summary>
        string JuridicalVillage { get; }

        /// <summary>
        /// PhysicalActivityType из заявления
        /// </summary>
        long? PhysicalActivityType { get; }

        /// <summary>
        /// PhysicalApartmentNumber из заявления
        /// </summary>
        string PhysicalApartmentNumber { get; }

        /// <summary>
        /// PhysicalApartmentNumberFact из заявления
        /// </summary>
        string PhysicalApartmentNumberFact { get; }

        /// <summary>
        /// PhysicalBirthDate из заявления
        /// </summary>
        DateTime? PhysicalBirthDate { get; }

        /// <summary>
        /// PhysicalBirthplace из заявления
        /// </summary>
        string PhysicalBirthplace { get; }

        /// <summary>
        /// PhysicalBuilding из заявления
        /// </summary>
        string PhysicalBuilding { get; }

        /// <summary>
        /// PhysicalBuildingFact из заявления
        /// </summary>
        string PhysicalBuildingFact { get; }

        /// <summary>
        /// PhysicalCitizenship из заявления
        /// </summary>
        int? PhysicalCitizenship { get; }

        /// <summary>
        /// PhysicalCity из заявления
        /// </summary>
        string PhysicalCity { get; }

        /// <summary>
        /// PhysicalCityArea из заявления
        /// </summary>
        string PhysicalCityArea { get; }

        /// <summary>
        /// PhysicalCityFact из заявления
        /// </summary>
        string PhysicalCityFact { get; }

        /// <summary>
        /// PhysicalEmail из заявления
        /// </summary>
        string PhysicalEmail { get; }

        /// <summary>
        /// PhysicalFirstname из заявления
        /// </summary>
        string PhysicalFirstname { get; }

        /// <summary>
        /// PhysicalHouseNumber из заявления
        /// </summary>
        string PhysicalHouseNumber { get; }

        /// <summary>
        /// PhysicalHouseNumberFact из заявления
        /// </summary>
        string PhysicalHouseNumberFact { get; }

        /// <summary>
        /// PhysicalIdentityDocumentIssueDate из заявления
        /// </summary>
        DateTime? PhysicalIdentityDocumentIssueDate { get; }

        /// <summary>
        /// PhysicalIdentityDocumentIssued из заявления
        /// </summary>
        string PhysicalIdentityDocumentIssued { get; }

        /// <summary>
        /// PhysicalIdentityDocumentNumber из заявления
        /// </summary>
        string PhysicalIdentityDocumentNumber { get; }

        /// <summary>
        /// PhysicalIdentityDocumentType из заявления
        /// </summary>
        int? PhysicalIdentityDocumentType { get; }

        /// <summary>
        /// PhysicalIndex из заявления
        /// </summary>
        string PhysicalIndex { get; }

        /// <summary>
        /// PhysicalIndexFact из заявления
        /// </summary>
        string PhysicalIndexFact { get; }

        /// <summary>
        /// PhysicalInn из заявления
        /// </summary>
        string PhysicalInn { get; }

        /// <summary>
        /// PhysicalMiddlename из заявления
        /// </summary>
        string PhysicalMiddlename { get; }

        /// <summary>
        /// PhysicalOgrn из заявления
        /// </summary>
        string PhysicalOgrn { get; }

        /// <summary>
        /// PhysicalPersonGroup из заявления
        /// </summary>
        long? PhysicalPersonGroup { get; }

        /// <summary>
        /// PhysicalPhone из заявления
        /// </summary>
        string PhysicalPhone { get; }

        /// <summary>
        /// PhysicalRegion из заявления
        /// </summary>
        string PhysicalRegion { get; }

        /// <summary>
        /// PhysicalRegionDistrict из заявления
        /// </summary>
        string PhysicalRegionDistrict { get; }

        /// <summary>
        /// PhysicalRegionDistrictFact из заявления
        /// </summary>
        string PhysicalRegionDistrictFact { get; }

        /// <summary>
        /// PhysicalRegionFact из заявления
        /// </summary>
        string PhysicalRegionFact { get; }

        /// <summary>
        /// PhysicalSex из заявления
        /// </summary>
        bool? PhysicalSex { get; }

        /// <summary>
        /// PhysicalSnils из заявления
        /// </summary>
        string PhysicalSnils { get; }

        /// <summary>
        /// PhysicalStreet из заявления
        /// </summary>
        string PhysicalStreet { get; }

        /// <summary>
        /// PhysicalStreetFact из заявления
        /// </summary>
        string PhysicalStreetFact { get; }

        /// <summary>
        /// PhysicalSurname из заявления
        /// </summary>
        string PhysicalSurname { get; }

        /// <summary>
        /// PhysicalVillage из заявления
        /// </summary>
        string PhysicalVillage { get; }

        /// <summary>
        /// PhysicalVillageFact из заявления
        /// </summary>
        string PhysicalVillageFact { get; }
    }
}
