using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Дома КЛАДР
    /// </summary>
    public class House : DomainObject
    {
        public House()
        {
        }

        /// <summary>
        /// Запись из полей файла классификатора
        /// </summary>
        public House(string name, string korp, string socr, string code, string index, string gninmb, string uno, string ocatd, string aoGuid, string houseGuid)
        {
            Name = name;
            Korp = korp;
            Socr = socr;
            Code = code;
            Index = index;
            Gninmb = gninmb;
            Uno = uno;
            Ocatd = ocatd;
            AoGuid = aoGuid;
            HouseGuid = houseGuid;
        }

        /// <summary>
        /// Номера домов
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Корпус
        /// </summary>
        public string Korp { get; set; }

        /// <summary>
        /// Сокращение типа
        /// </summary>
        public string Socr { get; set; }

        /// <summary>
        /// Код КЛАДР
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Почтовый индекс
        /// </summary>
        public string Index { get; set; }

        /// <summary>
        /// Код ИФНС
        /// </summary>
        public string Gninmb { get; set; }

        /// <summary>
        /// Код территориального участка ИФНС
        /// </summary>
        public string Uno { get; set; }

        /// <summary>
        /// Код ОКАТО
        /// </summary>
        public string Ocatd { get; set; }

        /// <summary>
        /// Глобальный код адресного объекта ФИАС
        /// </summary>
        public string AoGuid { get; set; }

        /// <summary>
        /// Глобальный код дома
        /// </summary>
        public string HouseGuid { get; set; }
    }
}
