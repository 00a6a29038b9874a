using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Domain.Administration;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Служебные сведения рабочего места и журналы безопасности: попытки входа и смены паролей; каждая запись сохраняется сразу
    /// </summary>
    public static class AdministrationDAO
    {
        /// <summary>
        /// Папка данных программы в профиле пользователя
        /// </summary>
        public static string GetAppDataFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DaldeNia");
        }

        /// <summary>
        /// Входил ли пользователь успешно за последние days дней; при days = 0 (блокировка выключена) - всегда да
        /// </summary>
        public static bool UserWasActive(string login, int days)
        {
            if (days == 0)
            {
                return true;
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var since = DateTime.Now.AddDays(-days);
                return unitOfWork.DbSet<LoginAttempt>().Any(x => x.Login == login && x.Result == LoginResult.Success && x.Date >= since);
            }
        }

        /// <summary>
        /// Записывает попытку входа (дата - текущая)
        /// </summary>
        public static void AddLoginAttempt(LoginAttempt attempt)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                attempt.Date = DateTime.Now;
                unitOfWork.Add(attempt);
                unitOfWork.SaveChanges();
            }
        }

        /// <summary>
        /// Записывает смену пароля (дата - текущая)
        /// </summary>
        public static void PasswordChanged(PasswordChange change)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                change.Date = DateTime.Now;
                unitOfWork.Add(change);
                unitOfWork.SaveChanges();
            }
        }

        /// <summary>
        /// Все попытки входа, новые сначала
        /// </summary>
        public static List<LoginAttempt> GetAllLoginAttemts()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                return unitOfWork.DbSet<LoginAttempt>().OrderByDescending(x => x.Date).ToList();
            }
        }

        /// <summary>
        /// Попытки входа с начала дня start по конец дня end, новые сначала
        /// </summary>
        public static List<LoginAttempt> GetLoginAttemtsBetween(DateTime start, DateTime end)
        {
            var from = start.Date;
            var to = end.Date.AddDays(1);
            return GetAllLoginAttemts().Where(x => x.Date >= from && x.Date < to).ToList();
        }
    }
}
