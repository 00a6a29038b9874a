// Заглушка сервера SQL Server: соединение одной единицы работы с хранилищем в памяти.
// Изменения видны другим единицам работы только после SaveChanges; без сохранения они теряются.
// Прочитанная заново строка, которую эта единица работы не меняла, получает сохранённые другими значения,
// как и строки, на которые она ссылается. Сохранение пишет только новые, изменённые и удалённые строки.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Stubs.Database
{
    /// <summary>
    /// Сеанс работы с базой данных в памяти
    /// </summary>
    public class DatabaseSession : IDisposable
    {
        private readonly bool _tracking;
        private readonly Dictionary<Tuple<Type, long>, object> _identityMap = new Dictionary<Tuple<Type, long>, object>();
        private readonly Dictionary<object, Dictionary<string, object>> _originals = new Dictionary<object, Dictionary<string, object>>(ReferenceComparer.Instance);
        private readonly List<object> _added = new List<object>();
        private readonly List<object> _deleted = new List<object>();
        private HashSet<object> _refreshed;

        /// <param name="tracking">Отслеживать ли прочитанные сущности (одна сущность - один экземпляр)</param>
        public DatabaseSession(bool tracking)
        {
            _tracking = tracking;
        }

        /// <summary>
        /// Все сохранённые строки типа T (и производных типов)
        /// </summary>
        public IQueryable<T> Query<T>() where T : class
        {
            var map = _tracking ? _identityMap : new Dictionary<Tuple<Type, long>, object>();
            var result = new List<T>();
            _refreshed = new HashSet<object>(ReferenceComparer.Instance);
            foreach (var row in ReadRows(typeof(T)))
            {
                var entity = (T)Materialize(row.Item1, row.Item2, row.Item3, map);
                if (!_deleted.Contains(entity, ReferenceComparer.Instance))
                {
                    result.Add(entity);
                }
            }
            _refreshed = null;
            return result.AsQueryable();
        }

        /// <summary>
        /// Сохранённая сущность по ключу или null
        /// </summary>
        public T Find<T>(long id) where T : class
        {
            _refreshed = new HashSet<object>(ReferenceComparer.Instance);
            var entity = (T)Find(typeof(T), id, _tracking ? _identityMap : new Dictionary<Tuple<Type, long>, object>());
            _refreshed = null;
            return entity;
        }

        /// <summary>
        /// Добавляет новую сущность; ключ она получит при сохранении
        /// </summary>
        public void Add(object entity)
        {
            if (!_added.Contains(entity, ReferenceComparer.Instance))
            {
                _added.Add(entity);
            }
        }

        /// <summary>
        /// Помечает сущность на удаление при сохранении
        /// </summary>
        public void Remove(object entity)
        {
            if (_added.Remove(entity))
            {
                return;
            }
            _deleted.Add(entity);
        }

        /// <summary>
        /// Забывает сущность: сохранение её не запишет, следующее чтение возьмёт строку из хранилища заново
        /// </summary>
        public void Detach(object entity)
        {
            _added.RemoveAll(x => ReferenceEquals(x, entity));
            foreach (var key in _identityMap.Where(x => ReferenceEquals(x.Value, entity)).Select(x => x.Key).ToList())
            {
                _identityMap.Remove(key);
            }
            _originals.Remove(entity);
        }

        /// <summary>
        /// Забывает прочитанные сущности типа, чтобы следующее чтение взяло их из хранилища заново
        /// </summary>
        public void Forget(Type type)
        {
            foreach (var key in _identityMap.Keys.Where(x => type.IsAssignableFrom(x.Item1)).ToList())
            {
                _originals.Remove(_identityMap[key]);
                _identityMap.Remove(key);
            }
        }

        /// <summary>
        /// Записывает в хранилище добавленные, изменённые и удалённые сущности
        /// </summary>
        public int SaveChanges()
        {
            lock (InMemoryDatabase.SyncRoot)
            {
                var entities = _identityMap.Values.Concat(_added).Distinct(ReferenceComparer.Instance).ToList();
                for (var i = 0; i < entities.Count; i++)
                {
                    foreach (var reference in EntityMetadata.Get(entities[i].GetType()).References)
                    {
                        var target = reference.Navigation.GetValue(entities[i]);
                        if (target != null && GetId(target) == 0 && !entities.Contains(target, ReferenceComparer.Instance))
                        {
                            _added.Add(target);
                            entities.Add(target);
                        }
                    }
                    foreach (var collection in EntityMetadata.Get(entities[i].GetType()).Collections)
                    {
                        var children = collection.GetValue(entities[i]) as System.Collections.IEnumerable;
                        foreach (var child in children == null ? new List<object>() : children.Cast<object>().ToList())
                        {
                            if (GetId(child) == 0)
                            {
                                foreach (var owner in EntityMetadata.Get(child.GetType()).References.Where(x => x.Navigation.PropertyType.IsInstanceOfType(entities[i]) && x.Navigation.GetValue(child) == null))
                                {
                                    owner.Navigation.SetValue(child, entities[i]);
                                }
                            }
                            if (GetId(child) == 0 && !entities.Contains(child, ReferenceComparer.Instance))
                            {
                                _added.Add(child);
                                entities.Add(child);
                            }
                        }
                    }
                }
                foreach (var entity in _added.Where(x => GetId(x) == 0))
                {
                    EntityMetadata.Get(entity.GetType()).Key.SetValue(entity, InMemoryDatabase.NextId(entity.GetType(), EntityMetadata.Get(entity.GetType()).Key.DeclaringType));
                }
                foreach (var entity in entities)
                {
                    FixReferences(entity);
                }
                foreach (var entity in _deleted)
                {
                    InMemoryDatabase.GetTable(entity.GetType()).Rows.Remove(GetId(entity));
                    _identityMap.Remove(Tuple.Create(entity.GetType(), GetId(entity)));
                    _originals.Remove(entity);
                }
                foreach (var entity in entities.Except(_deleted, ReferenceComparer.Instance))
                {
                    var row = ReadValues(entity);
                    Dictionary<string, object> original;
                    if (_originals.TryGetValue(entity, out original) && SameValues(row, original))
                    {
                        continue;
                    }
                    InMemoryDatabase.GetTable(entity.GetType()).Rows[GetId(entity)] = row;
                    if (_tracking)
                    {
                        _identityMap[Tuple.Create(entity.GetType(), GetId(entity))] = entity;
                        _originals[entity] = row;
                    }
                }
                var count = _added.Count + _deleted.Count;
                _added.Clear();
                _deleted.Clear();
                return count;
            }
        }

        /// <summary>
        /// Выполнение SQL: сервера SQL Server здесь нет
        /// </summary>
        public static Exception SqlRefused(string sql)
        {
            return new InvalidOperationException("Сервер SQL Server недоступен: запрос не выполнен (" + sql + ")");
        }

        public void Dispose()
        {
            _identityMap.Clear();
            _originals.Clear();
            _added.Clear();
            _deleted.Clear();
        }

        private void FixReferences(object entity)
        {
            Dictionary<string, object> original;
            _originals.TryGetValue(entity, out original);
            foreach (var reference in EntityMetadata.Get(entity.GetType()).References)
            {
                var target = reference.Navigation.GetValue(entity);
                var key = reference.ForeignKey.GetValue(entity);
                var keyChanged = original == null || !Equals(ToId(key), ToId(original[reference.ForeignKey.Name]));
                if (target != null && !Equals(GetId(target), ToId(key)))
                {
                    if (keyChanged && original != null && key != null)
                    {
                        reference.Navigation.SetValue(entity, Find(reference.Navigation.PropertyType, ToId(key).Value, _identityMap));
                    }
                    else
                    {
                        reference.ForeignKey.SetValue(entity, Convert(GetId(target), reference.ForeignKey.PropertyType));
                    }
                }
                else if (target == null && key != null)
                {
                    if (keyChanged)
                    {
                        reference.Navigation.SetValue(entity, Find(reference.Navigation.PropertyType, ToId(key).Value, _identityMap));
                    }
                    else if (Find(reference.Navigation.PropertyType, ToId(key).Value, _identityMap) != null)
                    {
                        reference.ForeignKey.SetValue(entity, null);
                    }
                }
            }
        }

        private object Find(Type type, long id, Dictionary<Tuple<Type, long>, object> map)
        {
            var row = ReadRows(type).FirstOrDefault(x => x.Item2 == id);
            return row == null ? null : Materialize(row.Item1, row.Item2, row.Item3, map);
        }

        private static List<Tuple<Type, long, Dictionary<string, object>>> ReadRows(Type type)
        {
            lock (InMemoryDatabase.SyncRoot)
            {
                return InMemoryDatabase.GetTables(type)
                    .SelectMany(t => t.Rows.OrderBy(r => r.Key).Select(r => Tuple.Create(t.Type, r.Key, r.Value)))
                    .ToList();
            }
        }

        private object Materialize(Type type, long id, Dictionary<string, object> row, Dictionary<Tuple<Type, long>, object> map)
        {
            object entity;
            var key = Tuple.Create(type, id);
            if (map.TryGetValue(key, out entity))
            {
                Dictionary<string, object> original;
                if (_tracking && (_refreshed == null || _refreshed.Add(entity)) && _originals.TryGetValue(entity, out original) && SameValues(ReadValues(entity), original))
                {
                    if (!ReferenceEquals(original, row))
                    {
                        Fill(entity, row, map);
                    }
                    else if (_refreshed != null)
                    {
                        foreach (var foreignKey in EntityMetadata.Get(type).References.Select(x => Tuple.Create(x.Navigation.PropertyType, ToId(x.ForeignKey.GetValue(entity)))).Where(x => x.Item2 != null))
                        {
                            Find(foreignKey.Item1, foreignKey.Item2.Value, map);
                        }
                    }
                }
                return entity;
            }
            entity = Activator.CreateInstance(type, true);
            map.Add(key, entity);
            Fill(entity, row, map);
            return entity;
        }

        /// <summary>
        /// Переносит в сущность значения строки хранилища; ссылки ищет по ключам
        /// </summary>
        private void Fill(object entity, Dictionary<string, object> row, Dictionary<Tuple<Type, long>, object> map)
        {
            var metadata = EntityMetadata.Get(entity.GetType());
            foreach (var property in metadata.Scalars)
            {
                object value;
                if (row.TryGetValue(property.Name, out value))
                {
                    property.SetValue(entity, value is byte[] ? ((byte[])value).Clone() : value);
                }
            }
            foreach (var reference in metadata.References)
            {
                var foreignKey = ToId(reference.ForeignKey.GetValue(entity));
                reference.Navigation.SetValue(entity, foreignKey == null ? null : Find(reference.Navigation.PropertyType, foreignKey.Value, map));
            }
            if (_tracking)
            {
                _originals[entity] = row;
            }
        }

        private static bool SameValues(Dictionary<string, object> values, Dictionary<string, object> original)
        {
            return values.All(x => original.ContainsKey(x.Key) && (x.Value is byte[] && original[x.Key] is byte[] ? ((byte[])x.Value).SequenceEqual((byte[])original[x.Key]) : Equals(x.Value, original[x.Key])));
        }

        private static Dictionary<string, object> ReadValues(object entity)
        {
            var row = new Dictionary<string, object>();
            foreach (var property in EntityMetadata.Get(entity.GetType()).Scalars)
            {
                var value = property.GetValue(entity);
                row[property.Name] = value is byte[] ? ((byte[])value).Clone() : value;
            }
            return row;
        }

        private static long GetId(object entity)
        {
            return (long)EntityMetadata.Get(entity.GetType()).Key.GetValue(entity);
        }

        private static long? ToId(object value)
        {
            return value == null ? (long?)null : System.Convert.ToInt64(value);
        }

        private static object Convert(long id, Type type)
        {
            return System.Convert.ChangeType(id, Nullable.GetUnderlyingType(type) ?? type);
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
