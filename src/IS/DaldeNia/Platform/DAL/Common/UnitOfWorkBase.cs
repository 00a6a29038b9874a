using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Stubs.Database;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Единица работы с базой данных: читает сущности и сохраняет их изменения одной транзакцией
    /// </summary>
    public abstract class UnitOfWorkBase : IDisposable
    {
        private readonly DatabaseSession _session;

        /// <param name="readOnly">Только чтение: сущности не отслеживаются, каждое чтение даёт новые экземпляры</param>
        protected UnitOfWorkBase(bool readOnly)
        {
            _session = new DatabaseSession(!readOnly);
        }

        /// <summary>
        /// Строка подключения администратора к серверу базы данных из настроек
        /// </summary>
        public static string BuildAdminConnectionString()
        {
            return new SqlConnectionStringBuilder
            {
                DataSource = Current.ServerName,
                InitialCatalog = Current.DatabaseName,
                UserID = Current.DbAdminLogin,
                Password = Current.DbAdminPassword
            }.ConnectionString;
        }

        /// <summary>
        /// Набор сущностей типа T для запросов LINQ
        /// </summary>
        public IQueryable<T> DbSet<T>() where T : class
        {
            return _session.Query<T>();
        }

        /// <summary>
        /// Сущность типа T по ключу или null
        /// </summary>
        public T Find<T>(long id) where T : class
        {
            return _session.Find<T>(id);
        }

        /// <summary>
        /// Добавляет новую сущность
        /// </summary>
        public void Add(object entity)
        {
            _session.Add(entity);
        }

        /// <summary>
        /// Помечает сущность на удаление
        /// </summary>
        public void Remove(object entity)
        {
            _session.Remove(entity);
        }

        /// <summary>
        /// Убирает сущность из единицы работы: её изменения не сохраняются
        /// </summary>
        public void Detach(object entity)
        {
            _session.Detach(entity);
        }

        /// <summary>
        /// Перечитывает сущности типа T из базы данных при следующем обращении
        /// </summary>
        public void Reload<T>()
        {
            _session.Forget(typeof(T));
        }

        /// <summary>
        /// Сохраняет изменения
        /// </summary>
        public virtual int SaveChanges()
        {
            return _session.SaveChanges();
        }

        /// <summary>
        /// Имя таблицы сущностей типа T
        /// </summary>
        public string GetTableName<T>()
        {
            return typeof(T).Name + "Set";
        }

        /// <summary>
        /// Выполняет команду SQL на сервере
        /// </summary>
        public int ExecuteCommand(string sql, params object[] parameters)
        {
            throw DatabaseSession.SqlRefused(sql);
        }

        /// <summary>
        /// Выполняет запрос SQL на сервере и возвращает его строки
        /// </summary>
        public List<T> ExecuteQuery<T>(string sql, params object[] parameters)
        {
            throw DatabaseSession.SqlRefused(sql);
        }

        public void Dispose()
        {
            _session.Dispose();
        }
    }
}
