/*
 * Works with a separate SQL Server database of FIAS addresses through plain ADO.NET commands,
 * alongside the unit of work that holds options and KLADR data. Every command goes through
 * ExecuteScalar, which opens a new connection from the admin connection string with only the
 * catalog changed. ChangeClassifier stores the chosen classifier in options, clears the KLADR
 * tables and, for FIAS, calls CreateFiasDataBase, which creates the database and then its import
 * tables. DropIndexesByTable disables a table's nonclustered indexes, and CreateIndexesByTable
 * rebuilds them. The region methods count or delete houses and rooms by region code.
 */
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
        /// <summary>
        /// The name appears as a parameter value in lookups and in brackets in DDL.
        /// </summary>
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
            // Copies the admin connection string and replaces only InitialCatalog, so server and
            // credentials stay the same. Passing "master" yields a connection to the system
            // database.
            return new SqlConnectionStringBuilder(UnitOfWorkBase.BuildAdminConnectionString()) { InitialCatalog = dataBaseName }.ConnectionString;
        }

        /// <summary>
        /// Есть ли на сервере база ФИАС
        /// </summary>
        public bool CheckExistFiasDB()
        {
            // The query runs against master because the FIAS database may not exist yet. The name
            // is passed as a parameter.
            return ExecuteScalar("master", "SELECT COUNT(*) FROM sys.databases WHERE name = @name", new SqlParameter("@name", FiasDataBaseName)) > 0;
        }

        /// <summary>
        /// Таблицы базы ФИАС, которые заполняет импорт: столбцы названы как поля файлов DBF ФИАС
        /// </summary>
        private const string FiasTablesSql =
            "CREATE TABLE dbo.AddressObjectTypeSet ([LEVEL] int NULL, SCNAME nvarchar(10) NULL, SOCRNAME nvarchar(50) NULL, KOD_T_ST nvarchar(4) NULL); " +
            "CREATE TABLE dbo.OperationStatusFiasSet (OPERSTATID int NULL, NAME nvarchar(100) NULL); " +
            "CREATE TABLE dbo.CenterStatusSet (CENTERSTID int NULL, NAME nvarchar(100) NULL); " +
            "CREATE TABLE dbo.EstateStatusSet (ESTSTATID int NULL, NAME nvarchar(20) NULL, SHORTNAME nvarchar(20) NULL); " +
            "CREATE TABLE dbo.StructureStatusSet (STRSTATID int NULL, NAME nvarchar(20) NULL, SHORTNAME nvarchar(20) NULL); " +
            "CREATE TABLE dbo.FiasAddressObjectSet (ACTSTATUS int NULL, AOGUID nvarchar(36) NULL, AOID nvarchar(36) NULL, AOLEVEL int NULL, " +
            "AREACODE nvarchar(3) NULL, AUTOCODE nvarchar(1) NULL, CENTSTATUS int NULL, CITYCODE nvarchar(3) NULL, CODE nvarchar(17) NULL, " +
            "CURRSTATUS int NULL, ENDDATE datetime NULL, FORMALNAME nvarchar(120) NULL, IFNSFL nvarchar(4) NULL, IFNSUL nvarchar(4) NULL, " +
            "NEXTID nvarchar(36) NULL, OFFNAME nvarchar(120) NULL, OKATO nvarchar(11) NULL, OKTMO nvarchar(11) NULL, OPERSTATUS int NULL, " +
            "PARENTGUID nvarchar(36) NULL, PLACECODE nvarchar(3) NULL, PLAINCODE nvarchar(15) NULL, POSTALCODE nvarchar(6) NULL, " +
            "PREVID nvarchar(36) NULL, REGIONCODE nvarchar(2) NULL, SHORTNAME nvarchar(10) NULL, STARTDATE datetime NULL, " +
            "STREETCODE nvarchar(4) NULL, TERRIFNSFL nvarchar(4) NULL, TERRIFNSUL nvarchar(4) NULL, UPDATEDATE datetime NULL, " +
            "CTARCODE nvarchar(3) NULL, EXTRCODE nvarchar(4) NULL, SEXTCODE nvarchar(3) NULL, LIVESTATUS int NULL, NORMDOC nvarchar(36) NULL, " +
            "PLANCODE nvarchar(4) NULL, CADNUM nvarchar(100) NULL, DIVTYPE int NULL); " +
            "CREATE TABLE dbo.HouseFiasSet (AOGUID nvarchar(36) NULL, BUILDNUM nvarchar(10) NULL, ENDDATE datetime NULL, ESTSTATUS int NULL, " +
            "HOUSEGUID nvarchar(36) NULL, HOUSEID nvarchar(36) NULL, HOUSENUM nvarchar(20) NULL, STATSTATUS int NULL, IFNSFL nvarchar(4) NULL, " +
            "IFNSUL nvarchar(4) NULL, OKATO nvarchar(11) NULL, OKTMO nvarchar(11) NULL, POSTALCODE nvarchar(6) NULL, STARTDATE datetime NULL, " +
            "STRUCNUM nvarchar(10) NULL, STRSTATUS int NULL, TERRIFNSFL nvarchar(4) NULL, TERRIFNSUL nvarchar(4) NULL, UPDATEDATE datetime NULL, " +
            "NORMDOC nvarchar(36) NULL, COUNTER int NULL, CADNUM nvarchar(100) NULL, DIVTYPE int NULL, REGIONCODE nvarchar(2) NULL); " +
            "CREATE TABLE dbo.RoomFiasSet (ROOMID nvarchar(36) NULL, ROOMGUID nvarchar(36) NULL, HOUSEGUID nvarchar(36) NULL, " +
            "REGIONCODE nvarchar(2) NULL, FLATNUMBER nvarchar(50) NULL, FLATTYPE int NULL, ROOMNUMBER nvarchar(50) NULL, ROOMTYPE int NULL, " +
            "CADNUM nvarchar(100) NULL, ROOMCADNUM nvarchar(100) NULL, POSTALCODE nvarchar(6) NULL, UPDATEDATE datetime NULL, " +
            "PREVID nvarchar(36) NULL, NEXTID nvarchar(36) NULL, OPERSTATUS int NULL, STARTDATE datetime NULL, ENDDATE datetime NULL, " +
            "LIVESTATUS int NULL, NORMDOC nvarchar(36) NULL);";

        /// <summary>
        /// Создаёт базу ФИАС с таблицами импорта (при dropExisting сначала удаляет прежнюю); programPath - папка файлов базы (null - по умолчанию сервера)
        /// </summary>
        public void CreateFiasDataBase(bool dropExisting, string programPath)
        {
            // With dropExisting, one batch drops the database if DB_ID finds it and then creates
            // it. Without it, CREATE DATABASE fails when the database already exists.
            var sql = string.Empty;
            if (dropExisting)
            {
                sql = string.Format("IF DB_ID(N'{0}') IS NOT NULL DROP DATABASE [{0}]; ", FiasDataBaseName);
            }
            sql += string.Format("CREATE DATABASE [{0}]", FiasDataBaseName);
            // Only when a folder is given is the data file placed there as DaldeNiaFIAS.mdf.
            // Quotes in the path are doubled so it stays inside the N'...' literal.
            if (!string.IsNullOrEmpty(programPath))
            {
                sql += string.Format(" ON PRIMARY (NAME = N'{0}', FILENAME = N'{1}')", FiasDataBaseName,
                    System.IO.Path.Combine(programPath, FiasDataBaseName + ".mdf").Replace("'", "''"));
            }
            // The database is created from master first, and the tables are then created inside it
            // over a second connection. The reverse order fails because the catalog would not
            // exist yet.
            ExecuteScalar("master", sql);
            ExecuteScalar(FiasDataBaseName, FiasTablesSql);
        }

        /// <summary>
        /// Переключает классификатор адресов (ФИАС или КЛАДР) и удаляет данные адресов прежнего;
        /// при переходе на ФИАС создаёт его базу (isExist - база уже есть и пересоздаётся)
        /// </summary>
        public void ChangeClassifier(bool isFias, bool isExist = false)
        {
            var optionDAO = new OptionDAO(_unitOfWork);
            var zero = new InspectorateDAO(_unitOfWork).GetZeroInspectorate();
            // Every stored IsFiasClassifier option is set to "1" for FIAS or "0" otherwise,
            // whichever inspectorate owns it.
            foreach (var option in _unitOfWork.DbSet<Option>().Where(x => x.OptionType_Id == PlatformOptionTypeConst.IsFiasClassifier).ToList())
            {
                option.ValueData = isFias ? "1" : "0";
            }
            // If the zero inspectorate has no such option yet, one is added with the same value.
            // These option changes stay in the unit of work, because nothing here calls
            // SaveChanges.
            if (zero != null && optionDAO.Get(zero.Id, PlatformOptionTypeConst.IsFiasClassifier) == null)
            {
                optionDAO.Add(new Option { OptionType_Id = PlatformOptionTypeConst.IsFiasClassifier, Inspectorate_Id = zero.Id, ValueData = isFias ? "1" : "0" });
            }
            // DeleteAll is called for STREET, KLADR and HOUSE on every switch, in both directions.
            var kladrDAO = new KladrDAO(_unitOfWork);
            kladrDAO.DeleteAll("STREET");
            kladrDAO.DeleteAll("KLADR");
            kladrDAO.DeleteAll("HOUSE");
            if (isFias)
            {
                // isExist is passed as dropExisting, so an existing FIAS database is dropped and
                // created again. Passing false while the database exists makes CREATE DATABASE
                // fail.
                CreateFiasDataBase(isExist, null);
            }
        }

        /// <summary>
        /// Очищает таблицу tableName базы dataBaseName
        /// </summary>
        public void TruncateAll(string tableName, string dataBaseName)
        {
            // The table name is put in brackets with every ] doubled, so a]b becomes [a]]b].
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
            // The region code is formatted with two digits to match the nvarchar(2) REGIONCODE
            // column, so region 7 is searched as "07".
            return ExecuteScalar(FiasDataBaseName, "SELECT COUNT(*) FROM dbo.HouseFiasSet WHERE REGIONCODE = @code", new SqlParameter("@code", regionCode.ToString("00"))) > 0;
        }

        /// <summary>
        /// Есть ли помещения региона regionCode
        /// </summary>
        public bool CheckRoomsByRegion(int regionCode)
        {
            // Uses the same two-digit region code as the house check.
            return ExecuteScalar(FiasDataBaseName, "SELECT COUNT(*) FROM dbo.RoomFiasSet WHERE REGIONCODE = @code", new SqlParameter("@code", regionCode.ToString("00"))) > 0;
        }

        /// <summary>
        /// Удаляет дома региона regionCode
        /// </summary>
        public void DeleteHousesByRegion(int regionCode)
        {
            // Deletes all house rows of the region in one statement, with no time limit because
            // CommandTimeout is 0.
            ExecuteScalar(FiasDataBaseName, "DELETE FROM dbo.HouseFiasSet WHERE REGIONCODE = @code", new SqlParameter("@code", regionCode.ToString("00")));
        }

        /// <summary>
        /// Удаляет помещения региона regionCode
        /// </summary>
        public void DeleteRoomsByRegion(int regionCode)
        {
            // Deletes all room rows of the region, with the same two-digit code and no time limit.
            ExecuteScalar(FiasDataBaseName, "DELETE FROM dbo.RoomFiasSet WHERE REGIONCODE = @code", new SqlParameter("@code", regionCode.ToString("00")));
        }

        private void ChangeIndexes(string tableName, string action)
        {
            // Builds one ALTER INDEX statement per nonclustered index of the table, quotes the
            // names with QUOTENAME, and runs them with EXEC. action is inserted as text (DISABLE
            // or REBUILD). A table without such indexes yields an empty batch, and nothing
            // changes.
            ExecuteScalar(FiasDataBaseName,
                "DECLARE @sql nvarchar(max) = N''; " +
                "SELECT @sql = @sql + N'ALTER INDEX ' + QUOTENAME(i.name) + N' ON dbo.' + QUOTENAME(t.name) + N' " + action + "; ' " +
                "FROM sys.indexes i JOIN sys.tables t ON t.object_id = i.object_id " +
                "WHERE t.name = @tableName AND i.type_desc = 'NONCLUSTERED'; EXEC (@sql)",
                new SqlParameter("@tableName", tableName));
        }

        /// <summary>
        /// Each call opens and disposes its own connection, and CommandTimeout 0 means no time
        /// limit. A null or DBNull result becomes 0, so DDL and DELETE return 0 while COUNT queries
        /// return the count.
        /// </summary>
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
