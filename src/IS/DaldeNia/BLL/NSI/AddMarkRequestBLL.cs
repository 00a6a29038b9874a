using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;

namespace IS.DaldeNia.BLL.NSI
{
    /// <summary>
    /// Заявки на добавление марки
    /// </summary>
    public static class AddMarkRequestBLL
    {
        /// <summary>
        /// Заявки, видимые инспекции: главному управлению - все, остальным - свои
        /// </summary>
        public static List<AddMarkRequestView> GetAddMarkRequestView(bool isMain, List<AddMarkRequestView> requests, long inspectorate_Id)
        {
            return isMain ? requests : requests.Where(x => x.Inspectorate_Id == inspectorate_Id).ToList();
        }
    }
}
