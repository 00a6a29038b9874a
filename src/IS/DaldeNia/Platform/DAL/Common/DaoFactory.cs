using System;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Создаёт объекты доступа к данным над заданной единицей работы
    /// </summary>
    public static class DaoFactory
    {
        /// <summary>
        /// DAO типа TDAO над unitOfWork
        /// </summary>
        public static TDAO GetDAO<TDAO>(UnitOfWork unitOfWork)
        {
            return (TDAO)Activator.CreateInstance(typeof(TDAO), unitOfWork);
        }
    }
}
