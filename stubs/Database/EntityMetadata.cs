// Заглушка сервера SQL Server: описание свойств сущностей, прочитанное отражением.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Stubs.Database
{
    /// <summary>
    /// Свойства сущности: ключ, хранимые значения и ссылки на другие сущности
    /// </summary>
    internal class EntityMetadata
    {
        private static readonly ConcurrentDictionary<Type, EntityMetadata> Cache = new ConcurrentDictionary<Type, EntityMetadata>();

        private EntityMetadata(Type type)
        {
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => x.CanRead && x.CanWrite && x.GetIndexParameters().Length == 0 && x.GetSetMethod() != null)
                .ToList();
            Key = properties.First(x => x.Name == "Id");
            Scalars = properties.Where(x => IsScalar(x.PropertyType)).ToList();
            References = properties
                .Where(x => IsEntity(x.PropertyType))
                .Select(x => new Reference(x, properties.FirstOrDefault(y => y.Name == x.Name + "_Id" && IsScalar(y.PropertyType))))
                .Where(x => x.ForeignKey != null)
                .ToList();
            Collections = properties
                .Where(x => x.PropertyType.IsGenericType && x.PropertyType.GetGenericTypeDefinition() == typeof(ICollection<>) && IsEntity(x.PropertyType.GetGenericArguments()[0]))
                .ToList();
        }

        /// <summary>
        /// Ключ (Id)
        /// </summary>
        public PropertyInfo Key { get; private set; }

        /// <summary>
        /// Хранимые значения
        /// </summary>
        public List<PropertyInfo> Scalars { get; private set; }

        /// <summary>
        /// Ссылки на другие сущности с их внешними ключами
        /// </summary>
        public List<Reference> References { get; private set; }

        /// <summary>
        /// Коллекции подчинённых сущностей (новые элементы сохраняются вместе с владельцем, как в EF)
        /// </summary>
        public List<PropertyInfo> Collections { get; private set; }

        public static EntityMetadata Get(Type type)
        {
            return Cache.GetOrAdd(type, x => new EntityMetadata(x));
        }

        /// <summary>
        /// Является ли тип сущностью (класс с ключом Id типа long)
        /// </summary>
        public static bool IsEntity(Type type)
        {
            if (!type.IsClass || type == typeof(string))
            {
                return false;
            }
            var key = type.GetProperty("Id", BindingFlags.Public | BindingFlags.Instance);
            return key != null && key.PropertyType == typeof(long);
        }

        private static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(Guid) || type == typeof(TimeSpan) || type == typeof(byte[]) || type == typeof(DateTimeOffset);
        }
    }

    /// <summary>
    /// Ссылка на сущность и её внешний ключ
    /// </summary>
    internal class Reference
    {
        public Reference(PropertyInfo navigation, PropertyInfo foreignKey)
        {
            Navigation = navigation;
            ForeignKey = foreignKey;
        }

        public PropertyInfo Navigation { get; private set; }

        public PropertyInfo ForeignKey { get; private set; }
    }
}
