using System;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.NSI.DTO;
using IS.DaldeNia.DAL.NSI.Criteria;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.UI.NSI.PersonImport.PersonCreaterFolder
{
    /// <summary>
    /// заготовка выполнения загрузки в базу данных
    /// </summary>
    public abstract class PersonCreater
    {
        /// <summary>
        /// для работы с базой данных
        /// </summary>
        private IPersonDAO1 _personDAO;
        /// <summary>
        /// Дефолтный конструктор
        /// </summary>
        public PersonCreater()
        {
            // Создаем новое подключение
            _personDAO = new PersonDAO(new UnitOfWork(false));
        }
        /// <summary>
        /// Конструктор, в котором указывается экземпляр выполнения запросов к базе
        /// </summary>
        /// <param name="personDAO">Экземпляр для запросов в базу данных</param>
        public PersonCreater(IPersonDAO1 personDAO)
        {
            _personDAO = personDAO;
        }
        /// <summary>
        /// возвращает максимальный номер плательщика в базе +1; если нет - null
        /// </summary>
        /// <returns></returns>
        public virtual Nullable<long> GetMaxNumber()
        {
            Nullable<long> res= _personDAO.GetMaxNumber();
            long r = 1;
            // Adding a long to a long? keeps the result nullable, so a null maximum stays null.
            return res != null ? res + r : null;
        }

    }
}
