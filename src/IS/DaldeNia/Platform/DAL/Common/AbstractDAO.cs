using System.Collections.Generic;
using System.Linq;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Базовый объект доступа к данным сущностей типа T
    /// </summary>
    public class AbstractDAO<T> where T : class
    {
        /// <summary>
        /// Единица работы, через которую идут чтение и запись
        /// </summary>
        public UnitOfWorkBase _unitOfWork;

        public AbstractDAO(UnitOfWorkBase unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Все записи
        /// </summary>
        public virtual List<T> GetAll()
        {
            return _unitOfWork.DbSet<T>().ToList();
        }

        /// <summary>
        /// Запись по ключу
        /// </summary>
        public virtual T GetById(long id)
        {
            return _unitOfWork.Find<T>(id);
        }

        /// <summary>
        /// Добавляет запись (сохраняется вместе с единицей работы)
        /// </summary>
        public virtual void Add(T item)
        {
            _unitOfWork.Add(item);
        }

        /// <summary>
        /// Удаляет запись (сохраняется вместе с единицей работы)
        /// </summary>
        public virtual void Delete(T item)
        {
            _unitOfWork.Remove(item);
        }

        /// <summary>
        /// Удаляет запись и сразу сохраняет изменения
        /// </summary>
        public void DeleteAndCommit(T item)
        {
            Delete(item);
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Перечитывает записи из базы данных
        /// </summary>
        public void Load()
        {
            _unitOfWork.Reload<T>();
        }
    }
}
