using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к владельцам
    /// </summary>
    public class PersonViewDAO : AbstractDAO<PersonView>
    {
        public PersonViewDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Все владельцы всех инспекций
        /// </summary>
        public List<PersonView> GetAllLight()
        {
            return _unitOfWork.DbSet<PersonView>().ToList();
        }

        /// <summary>
        /// Владельцы инспекции
        /// </summary>
        public List<PersonView> GetAllByInspectorate(long inspectorateId)
        {
            return _unitOfWork.DbSet<PersonView>().Where(x => x.Inspectorate_Id == inspectorateId).ToList();
        }
    }
}
