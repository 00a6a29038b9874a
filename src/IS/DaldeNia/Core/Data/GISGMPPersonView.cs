using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Идентификаторы плательщика для ГИС ГМП (по правилам, показанным на карточке идентификаторов)
    /// </summary>
    public class GISGMPPersonView : DomainObject
    {
        /// <summary>
        /// Группа лица: 1 - физическое, 2 - юридическое
        /// </summary>
        public long? PersonGroup_Id { get; set; }

        /// <summary>
        /// Идентификатор ФЛ по документу, удостоверяющему личность
        /// </summary>
        public string GisgmpIdentityFL1 { get; set; }

        /// <summary>
        /// Идентификатор ФЛ по документу, удостоверяющему личность (СМЭВ 3)
        /// </summary>
        public string GisgmpIdentityFL1201 { get; set; }

        /// <summary>
        /// Идентификатор ФЛ по СНИЛС
        /// </summary>
        public string GisgmpIdentityFL2 { get; set; }

        /// <summary>
        /// Идентификатор ФЛ по СНИЛС (СМЭВ 3)
        /// </summary>
        public string GisgmpIdentityFL2201 { get; set; }

        /// <summary>
        /// Идентификатор ФЛ по ИНН
        /// </summary>
        public string GisgmpIdentityFL3 { get; set; }

        /// <summary>
        /// Идентификатор ФЛ по ИНН (СМЭВ 3)
        /// </summary>
        public string GisgmpIdentityFL3201 { get; set; }

        /// <summary>
        /// Идентификатор ЮЛ
        /// </summary>
        public string GisgmpIdentityUL { get; set; }

        /// <summary>
        /// Идентификатор ЮЛ (СМЭВ 3)
        /// </summary>
        public string GisgmpIdentityUL201 { get; set; }
    }
}
