using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>
    /// Доступ к машинам с данными регистрации
    /// </summary>
    public class CarViewDAO : AbstractDAO<CarView>
    {
        public CarViewDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Машины, зарегистрированные за период: в инспекции или во всех инспекциях, все или только не снятые с учета
        /// </summary>
        public List<CarView> Get(Inspectorate inspectorate, DateTime startDate, DateTime endDate, bool onlyNotArchive, bool allAreas)
        {
            return _unitOfWork.DbSet<CarView>()
                .Where(x => x.RegistrationDate >= startDate && x.RegistrationDate <= endDate)
                .Where(x => !onlyNotArchive || x.DeregistrationDate == null)
                .Where(x => allAreas || x.Inspectorate_Id == inspectorate.Id)
                .ToList();
        }

        /// <summary>
        /// Машины владельца с номером дела на дату (инспекция null — все инспекции)
        /// </summary>
        public List<CarView> GetByPersonNumber(Inspectorate inspectorate, long personNumber, DateTime? date, bool onlyNotArchive)
        {
            var onDate = date ?? DateTime.Now;
            return _unitOfWork.DbSet<CarView>()
                .Where(x => x.PersonNumber == personNumber && x.RegistrationDate <= onDate)
                .Where(x => !onlyNotArchive || x.DeregistrationDate == null || x.DeregistrationDate > onDate)
                .Where(x => inspectorate == null || x.Inspectorate_Id == inspectorate.Id)
                .ToList();
        }

        /// <summary>
        /// Машины владельца с номером дела personNumber; archive - снятые с учёта (иначе стоящие на учёте). Остальные параметры не ограничивают выборку
        /// </summary>
        public List<CarView> Get(long personNumber, bool archive, string filter = null, long inspectorateId = -1)
        {
            return _unitOfWork.DbSet<CarView>().Where(e => e.PersonNumber == personNumber && (e.DeregistrationDate != null) == archive).ToList();
        }
    }
}
