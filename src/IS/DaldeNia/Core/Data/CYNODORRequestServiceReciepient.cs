using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Отделение ФССП - получатель запросов
    /// </summary>
    public class CYNODORRequestServiceReciepient : DomainObject
    {
        /// <summary>
        /// Код отделения (ВКСП)
        /// </summary>
        public string CodeVKSP { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Адрес
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Код и наименование
        /// </summary>
        public string GetFullName
        {
            get
            {
                return CodeVKSP + " " + Name;
            }
        }
    }
}
