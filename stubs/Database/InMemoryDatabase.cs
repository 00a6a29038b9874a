// Заглушка: заменяет сервер SQL Server, на котором в рабочей системе хранятся данные.
// Хранит по одной таблице на тип сущности в памяти процесса; строки - снимки значений свойств.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Stubs.Database
{
    /// <summary>
    /// Общее хранилище строк всех таблиц
    /// </summary>
    public static class InMemoryDatabase
    {
        private static readonly Dictionary<Type, Table> Tables = new Dictionary<Type, Table>();

        /// <summary>
        /// Объект блокировки хранилища
        /// </summary>
        internal static readonly object SyncRoot = new object();

        /// <summary>
        /// Таблица сущностей типа
        /// </summary>
        internal static Table GetTable(Type type)
        {
            lock (SyncRoot)
            {
                Table table;
                if (!Tables.TryGetValue(type, out table))
                {
                    table = new Table(type);
                    Tables.Add(type, table);
                }
                return table;
            }
        }

        /// <summary>
        /// Таблицы, строки которых имеют тип type или производный от него
        /// </summary>
        internal static List<Table> GetTables(Type type)
        {
            lock (SyncRoot)
            {
                var result = Tables.Values.Where(x => type.IsAssignableFrom(x.Type)).ToList();
                if (!type.IsAbstract && result.All(x => x.Type != type))
                {
                    result.Add(GetTable(type));
                }
                return result;
            }
        }

        /// <summary>
        /// Удаляет все таблицы
        /// </summary>
        /// <summary>
        /// Следующий ключ строки типа type: у наследников одной сущности (таблицы подтипов) ключи общие, как у базовой таблицы на сервере
        /// </summary>
        internal static long NextId(Type type, Type keyDeclaringType)
        {
            lock (SyncRoot)
            {
                var root = type;
                while (root.BaseType != null && root.BaseType != keyDeclaringType && root.BaseType != typeof(object))
                {
                    root = root.BaseType;
                }
                var id = GetTable(type).NextId();
                foreach (var table in Tables.Values.Where(x => x.Type != type && root.IsAssignableFrom(x.Type)))
                {
                    id = Math.Max(id, table.NextId());
                }
                foreach (var table in Tables.Values.Where(x => root.IsAssignableFrom(x.Type)))
                {
                    table.Reserve(id);
                }
                return id;
            }
        }

        public static void Clear()
        {
            lock (SyncRoot)
            {
                Tables.Clear();
            }
        }
    }

    /// <summary>
    /// Таблица одного типа сущностей
    /// </summary>
    internal class Table
    {
        private long _lastId;

        public Table(Type type)
        {
            Type = type;
            Rows = new Dictionary<long, Dictionary<string, object>>();
        }

        /// <summary>
        /// Тип сущностей таблицы
        /// </summary>
        public Type Type { get; private set; }

        /// <summary>
        /// Строки по ключу
        /// </summary>
        public Dictionary<long, Dictionary<string, object>> Rows { get; private set; }

        /// <summary>
        /// Следующее значение счётчика (identity)
        /// </summary>
        public long NextId()
        {
            _lastId = Math.Max(_lastId, Rows.Keys.DefaultIfEmpty(0).Max()) + 1;
            return _lastId;
        }

        public void Reserve(long id)
        {
            _lastId = Math.Max(_lastId, id);
        }
    }
}
