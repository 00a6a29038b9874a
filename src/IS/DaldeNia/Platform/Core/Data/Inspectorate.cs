namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Инспекция
    /// </summary>
    public class Inspectorate : DomainObject
    {
        /// <summary>
        /// Код инспекции (0 - главное управление)
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Регион инспекции
        /// </summary>
        public Region Region { get; set; }

        /// <summary>
        /// Ключ региона
        /// </summary>
        public long? Region_Id { get; set; }

        /// <summary>
        /// Код региона
        /// </summary>
        public int RegionCode { get; set; }

        /// <summary>
        /// Краткое наименование для печати
        /// </summary>
        public string ShortPrintName { get; set; }

        /// <summary>
        /// КБК
        /// </summary>
        public long? Kbk_Id { get; set; }

        /// <summary>
        /// КБК госпошлины
        /// </summary>
        public long? KbkStateFee_Id { get; set; }

        /// <summary>
        /// КБК сбора
        /// </summary>
        public long? KbkFee_Id { get; set; }
        /// Универсальная инспекция (работает с записями других инспекций)
        /// </summary>
        public bool IsUniversal { get; set; }

        /// <summary>
        /// Полное наименование для печати
        /// </summary>
        public string LongPrintName { get; set; }

        /// <summary>
        /// Код территориального отделения ФССП (ВКСП) по умолчанию для запросов
        /// </summary>
        public string TerritoryCYNODORCode { get; set; }

        /// <summary>
        /// Адрес инспекции
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Код и наименование
        /// </summary>
        public string CodeWithName
        {
            get
            {
                return Code + " " + Name;
            }
        }

        /// <summary>
        /// Краткое наименование инспекции
        /// </summary>
        /// Краткое наименование
        /// </summary>
        public string ShortInspectorateName { get; set; }
    }
}
