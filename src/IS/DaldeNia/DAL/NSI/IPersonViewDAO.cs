using System.Collections.Generic;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к списку лиц
    /// </summary>
    public interface IPersonViewDAO
    {
        /// <summary>
        /// Все лица (краткие сведения)
        /// </summary>
        List<PersonView> GetAllLight();
    }
}
