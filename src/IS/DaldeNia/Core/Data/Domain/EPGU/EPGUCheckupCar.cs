namespace IS.DaldeNia.Core.Data.Domain.EPGU
{
    /// <summary>
    /// Машина заявления с ЕПГУ на технический осмотр (значения - как введены заявителем)
    /// </summary>
    public class EPGUCheckupCar
    {
        /// <summary>
        /// Наименование машины
        /// </summary>
        public string CarName { get; set; }


        /// <summary>
        /// Марка
        /// </summary>
        public string Mark { get; set; }


        /// <summary>
        /// Год выпуска
        /// </summary>
        public string IssueYear { get; set; }


        /// <summary>
        /// Государственный регистрационный знак
        /// </summary>
        public string Grz { get; set; }


        /// <summary>
        /// Заводской номер
        /// </summary>
        public string WorkNumber { get; set; }


        /// <summary>
        /// Номер двигателя
        /// </summary>
        public string EngineNumber { get; set; }


        /// <summary>
        /// VIN
        /// </summary>
        public string VIN { get; set; }


        /// <summary>
        /// Серия ПСМ
        /// </summary>
        public string PsmSerie { get; set; }


        /// <summary>
        /// Номер ПСМ
        /// </summary>
        public string PsmNumber { get; set; }


        /// <summary>
        /// Серия свидетельства о регистрации
        /// </summary>
        public string SvrSerie { get; set; }


        /// <summary>
        /// Номер свидетельства о регистрации
        /// </summary>
        public string SvrNumber { get; set; }
    }
}
