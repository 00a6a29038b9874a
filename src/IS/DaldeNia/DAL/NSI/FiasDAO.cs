using System;
using System.Data.SqlClient;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к отдельной базе адресов ФИАС на сервере SQL Server и к выбору классификатора адресов
    /// </summary>
    public class FiasDAO
    {
        private const string FiasDataBaseName = "DaldeNiaFIAS";

        private readonly UnitOfWorkBase _unitOfWork;

        public FiasDAO()
            : this(new UnitOfWork(false))
        {
        }

        public FiasDAO(UnitOfWorkBase unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Строка подключения к базе dataBaseName того же сервера
        /// </summary>
        public string BuildConnectionString(string dataBaseName)
        {
            return new SqlConnectionStringBuilder(UnitOfWorkBase.BuildAdminConnectionString()) { InitialCatalog = dataBaseName }.ConnectionString;
        }

        /// <summary>
        /// Есть ли на сервере база ФИАС
        /// </summary>
        public bool CheckExistFiasDB()
        {
            return ExecuteScalar("master", "SELECT COUNT(*) FROM sys.databases WHERE name = @name", new SqlParameter("@name", FiasDataBaseName)) > 0;
        }

        /// <summary>
        /// Создаёт базу ФИАС (при dropExisting сначала удаляет прежнюю); programPath - папка файлов базы (null - по умолчанию сервера)
        /// </summary>
        public void CreateFiasDataBase(bool dropExisting, string programPath)
        {
            var sql = string.Empty;
            if (dropExisting)
            {
                sql = string.Format("IF DB_ID(N'{0}') IS NOT NULL DROP DATABASE [{0}]; ", FiasDataBaseName);
            }
            sql += string.Format("CREATE DATABASE [{0}]", FiasDataBaseName);
            if (!string.IsNullOrEmpty(programPath))
            {
                sql += string.Format(" ON PRIMARY (NAME = N'{0}', FILENAME = N'{1}')", FiasDataBaseName,
                    System.IO.Path.Combine(programPath, FiasDataBaseName + ".mdf").Replace("'", "''"));
            }
            ExecuteScalar("master", sql);
        }

        /// <summary>
        /// Переключает классификатор адресов (ФИАС или КЛАДР) и удаляет данные адресов прежнего;
        /// при переходе на ФИАС без готовой базы создаёт её
        /// </summary>
        public void ChangeClassifier(bool isFias, bool isExist = false)
        {
            var optionDAO = new OptionDAO(_unitOfWork);
            var zero = new InspectorateDAO(_unitOfWork).GetZeroInspectorate();
            foreach (var option in _unitOfWork.DbSet<Option>().Where(x => x.OptionType_Id == PlatformOptionTypeConst.IsFiasClassifier).ToList())
            {
                option.ValueData = isFias ? "1" : "0";
            }
            if (zero != null && optionDAO.Get(zero.Id, PlatformOptionTypeConst.IsFiasClassifier) == null)
            {
                optionDAO.Add(new Option { OptionType_Id = PlatformOptionTypeConst.IsFiasClassifier, Inspectorate_Id = zero.Id, ValueData = isFias ? "1" : "0" });
            }
            var kladrDAO = new KladrDAO(_unitOfWork);
            kladrDAO.DeleteAll("STREET");
            kladrDAO.DeleteAll("KLADR");
            kladrDAO.DeleteAll("HOUSE");
            if (isFias && !isExist)
            {
                CreateFiasDataBase(false, null);
            }
        }

        /// <summary>
        /// Очищает таблицу tableName базы dataBaseName
        /// </summary>
        public void TruncateAll(string tableName, string dataBaseName)
        {
            ExecuteScalar(dataBaseName, string.Format("TRUNCATE TABLE dbo.[{0}]", tableName.Replace("]", "]]")));
        }

        /// <summary>
        /// Отключает некластерные индексы таблицы tableName базы ФИАС на время загрузки
        /// </summary>
        public void DropIndexesByTable(string tableName)
        {
            ChangeIndexes(tableName, "DISABLE");
        }

        /// <summary>
        /// Перестраивает (включает) индексы таблицы tableName базы ФИАС
        /// </summary>
        public void CreateIndexesByTable(string tableName)
        {
            ChangeIndexes(tableName, "REBUILD");
        }

        /// <summary>
        /// Есть ли дома региона regionCode
        /// </summary>
        public bool CheckHouseByRegion(int regionCode)
        {
            return ExecuteScalar(FiasDataBaseName, "SELECT COUNT(*) FROM dbo.HouseFiasSet WHERE REGIONCODE = @code", new SqlParameter("@code", regionCode.ToString("00"))) > 0;
        }

        /// <summary>
        /// Есть ли помещения региона regionCode
        /// </summary>
        public bool CheckRoomsByRegion(int regionCode)
        {
            return ExecuteScalar(FiasDataBaseName, "SELECT COUNT(*) FROM dbo.RoomFiasSet WHERE REGIONCODE = @code", new SqlParameter("@code", regionCode.ToString("00"))) > 0;
        }

        /// <summary>
        /// Удаляет дома региона regionCode
        /// </summary>
        public void DeleteHousesByRegion(int regionCode)
        {
            ExecuteScalar(FiasDataBaseName, "DELETE FROM dbo.HouseFiasSet WHERE REGIONCODE = @code", new SqlParameter("@code", regionCode.ToString("00")));
        }

        /// <summary>
        /// Удаляет помещения региона regionCode
        /// </summary>
        public void DeleteRoomsByRegion(int regionCode)
        {
            ExecuteScalar(FiasDataBaseName, "DELETE FROM dbo.RoomFiasSet WHERE REGIONCODE = @code", new SqlParameter("@code", regionCode.ToString("00")));
        }

        private void ChangeIndexes(string tableName, string action)
        {
            ExecuteScalar(FiasDataBaseName,
                "DECLARE @sql nvarchar(max) = N''; " +
                "SELECT @sql = @sql + N'ALTER INDEX ' + QUOTENAME(i.name) + N' ON dbo.' + QUOTENAME(t.name) + N' " + action + "; ' " +
                "FROM sys.indexes i JOIN sys.tables t ON t.object_id = i.object_id " +
                "WHERE t.name = @tableName AND i.type_desc = 'NONCLUSTERED'; EXEC (@sql)",
                new SqlParameter("@tableName", tableName));
        }

        private int ExecuteScalar(string dataBaseName, string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(BuildConnectionString(dataBaseName)))
            using (var command = new SqlCommand(sql, connection) { CommandTimeout = 0 })
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                var result = command.ExecuteScalar();
                return result == null || result is DBNull ? 0 : Convert.ToInt32(result);
            }
        }
    }
}
