namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Машина в списке (представление регистрационных данных)
    /// </summary>
    public class CarView : IS.DaldeNia.Platform.Core.Data.DomainObject
    {
        /// <summary>
        /// Номер дела владельца
        /// </summary>
        public long? PersonNumber { get; set; }

        /// <summary>
        /// Снята с учёта
        /// </summary>
        public bool IsArchive { get; set; }

        /// <summary>
        /// Ключ владельца
        /// </summary>
        public long? Person_Id { get; set; }

        /// <summary>
        /// Государственный регистрационный знак
        /// </summary>
        public string GRZ { get; set; }

        /// <summary>
        /// Заводской номер
        /// </summary>
        public string VIN { get; set; }

        /// <summary>
        /// Марка
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// Цвет
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// Год выпуска
        /// </summary>
        public int? OutputYear { get; set; }

        /// <summary>
        /// Номер двигателя
        /// </summary>
        public string EngineNumber { get; set; }
    }
}
