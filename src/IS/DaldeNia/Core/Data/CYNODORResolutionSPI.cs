using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Постановление судебного пристава-исполнителя по запросу в ФССП
    /// </summary>
    public class CYNODORResolutionSPI : DomainObject
    {
        /// <summary>
        /// Запрос
        /// </summary>
        public CYNODORRequestService CYNODORRequestService { get; set; }

        /// <summary>
        /// Идентификатор запроса
        /// </summary>
        public long? CYNODORRequestService_Id { get; set; }

        /// <summary>
        /// Идентификатор постановления в ФССП
        /// </summary>
        public string id_spi { get; set; }

        /// <summary>
        /// Вид постановления (1 - о возбуждении, 2 - об отказе, 3 - об окончании)
        /// </summary>
        public int SpiType { get; set; }

        /// <summary>
        /// Код вида документа
        /// </summary>
        public string docType { get; set; }

        /// <summary>
        /// Наименование документа
        /// </summary>
        public string docName { get; set; }

        /// <summary>
        /// Штрихкод
        /// </summary>
        public string barcode { get; set; }

        /// <summary>
        /// Код отделения
        /// </summary>
        public string divVksp { get; set; }

        /// <summary>
        /// Отделение
        /// </summary>
        public string divName { get; set; }

        /// <summary>
        /// Город отделения
        /// </summary>
        public string divCity { get; set; }

        /// <summary>
        /// Адрес отделения
        /// </summary>
        public string divAdr { get; set; }

        /// <summary>
        /// Дата постановления
        /// </summary>
        public DateTime? docDate { get; set; }

        /// <summary>
        /// Текст постановления
        /// </summary>
        public string adjudicationText { get; set; }

        /// <summary>
        /// Вид постановления
        /// </summary>
        public string GetSpiType
        {
            get
            {
                switch (SpiType)
                {
                    case 1:
                        return "О возбуждении ИП";
                    case 2:
                        return "Об отказе в возбуждении ИП";
                    case 3:
                        return "Об окончании ИП";
                    default:
                        return "Иное";
                }
            }
        }
    }
}
