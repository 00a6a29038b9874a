using System.Linq;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Адрес
    /// </summary>
    public class Address : DomainObject
    {
        /// <summary>
        /// Почтовый индекс
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// Район региона
        /// </summary>
        public string RegionDistrict { get; set; }

        /// <summary>
        /// Город
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Сельский населённый пункт
        /// </summary>
        public string Village { get; set; }

        /// <summary>
        /// Внутригородской район
        /// </summary>
        public string CityDistrict { get; set; }

        /// <summary>
        /// Сельское поселение
        /// </summary>
        public string RuralSettlement { get; set; }

        /// <summary>
        /// Элемент планировочной структуры
        /// </summary>
        public string PlanningStructure { get; set; }

        /// <summary>
        /// Улица
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// Дом
        /// </summary>
        public string HouseNumber { get; set; }

        /// <summary>
        /// Корпус
        /// </summary>
        public string Building { get; set; }

        /// <summary>
        /// Квартира
        /// </summary>
        public string ApartmentNumber { get; set; }

        /// <summary>
        /// Ключ региона
        /// </summary>
        public long? Region_Id { get; set; }

        /// <summary>
        /// Регион
        /// </summary>
        public string RegionName { get; set; }

        /// <summary>
        /// Дополнительные сведения
        /// </summary>
        public string AdditionalInfo { get; set; }

        public Address()
        {
        }

        /// <summary>
        /// Адрес по частям
        /// </summary>
        public Address(string zipCode, string regionDistrict, string city, string village, string cityDistrict, string ruralSettlement, string planningStructure, string street, string houseNumber, string building, string apartmentNumber, long regionId, string regionName, string additionalInfo)
        {
            ZipCode = zipCode;
            RegionDistrict = regionDistrict;
            City = city;
            Village = village;
            CityDistrict = cityDistrict;
            RuralSettlement = ruralSettlement;
            PlanningStructure = planningStructure;
            Street = street;
            HouseNumber = houseNumber;
            Building = building;
            ApartmentNumber = apartmentNumber;
            Region_Id = regionId;
            RegionName = regionName;
            AdditionalInfo = additionalInfo;
        }

        /// <summary>
        /// Адрес одной строкой: непустые части через запятую
        /// </summary>
        public override string ToString()
        {
            return string.Join(", ", new[] { ZipCode, RegionName, RegionDistrict, City, CityDistrict, RuralSettlement, Village, PlanningStructure, Street, HouseNumber, Building, ApartmentNumber, AdditionalInfo }.Where(e => !string.IsNullOrWhiteSpace(e)));
        }
    }
}
