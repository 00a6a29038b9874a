using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Улица КЛАДР
    /// </summary>
    public class Street : DomainObject
    {
        public Street()
        {
        }

        /// <summary>
        /// Запись из полей файла классификатора
        /// </summary>
        public Street(string name, string socr, string index, string code, string gninmb, string uno, string ocatd, string aoGuid)
        {
            Name = name;
            Socr = socr;
            Index = index;
            Code = code;
            Gninmb = gninmb;
            Uno = uno;
            Ocatd = ocatd;
            AoGuid = aoGuid;
        }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Сокращение типа
        /// </summary>
        public string Socr { get; set; }

        /// <summary>
        /// Почтовый индекс
        /// </summary>
        public string Index { get; set; }

        /// <summary>
        /// Код КЛАДР
        /// </summary>
        public string Code { get; set; }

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
    }
}
