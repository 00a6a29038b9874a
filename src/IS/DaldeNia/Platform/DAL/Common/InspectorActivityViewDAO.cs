/*
 * Builds one activity row per user: all inspectorates and all users are read into memory and
 * joined with the login attempts from AdministrationDAO.GetAllLoginAttemts, and each user's own
 * attempts give the latest successful login and the success and wrong-password counts. Get builds
 * the full list first and then filters it.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Domain.Administration;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Журнал активности пользователей (представление над пользователями и попытками входа)
    /// </summary>
    public class InspectorActivityViewDAO : AbstractDAO<InspectorActivityView>
    {
        public InspectorActivityViewDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Активность всех пользователей
        /// </summary>
        public override List<InspectorActivityView> GetAll()
        {
            // Inspectorates are read once so each user's inspectorate name is found in memory; a
            // user whose Inspectorate_Id matches no inspectorate, or is null, gets a null name.
            var inspectorates = _unitOfWork.DbSet<Inspectorate>().ToList();
            var attempts = AdministrationDAO.GetAllLoginAttemts();
            return _unitOfWork.DbSet<Inspector>().ToList().Select(x =>
            {
                // A user's attempts are the ones whose Login equals the user's Login.
                var own = attempts.Where(a => a.Login == x.Login).ToList();
                // Casting the date to DateTime? makes Max return null for a user with no
                // successful login instead of throwing. Attempts with any result other than
                // Success or ErrorWrongPassword count in neither counter.
                return new InspectorActivityView
                {
                    Id = x.Id,
                    Login = x.Login,
                    Name = x.Name,
                    Inspectorate_Id = x.Inspectorate_Id,
                    InspectorateName = inspectorates.Where(i => i.Id == x.Inspectorate_Id).Select(i => i.Name).FirstOrDefault(),
                    LastLoginDate = own.Where(a => a.Result == LoginResult.Success).Select(a => (System.DateTime?)a.Date).Max(),
                    LoginCount = own.Count(a => a.Result == LoginResult.Success),
                    FailedLoginCount = own.Count(a => a.Result == LoginResult.ErrorWrongPassword)
                };
            }).ToList();
        }

        /// <summary>
        /// Активность пользователей одной инспекции
        /// </summary>
        public List<InspectorActivityView> Get(long inspectorateId)
        {
            // Activity for every user is built before the filter, so this costs as much as GetAll.
            return GetAll().Where(x => x.Inspectorate_Id == inspectorateId).ToList();
        }
    }
}
