using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Завод-изготовитель марки
    /// </summary>
    public class MarkOriginFactory : DomainObject
    {
        /// <summary>
        /// Пустая запись
        /// </summary>
        public MarkOriginFactory()
        {
        }

        /// <summary>
        /// Завод марки
        /// </summary>
        public MarkOriginFactory(bool isDefault, long originFactory_Id, long mark_Id, OriginFactory originFactory, Mark mark)
        {
            IsDefault = isDefault;
            OriginFactory_Id = originFactory_Id;
            Mark_Id = mark_Id;
            OriginFactory = originFactory;
            Mark = mark;
        }

        /// <summary>
        /// Ключ марки
        /// </summary>
        public long? Mark_Id { get; set; }

        /// <summary>
        /// Марка
        /// </summary>
        public Mark Mark { get; set; }

        /// <summary>
        /// Ключ завода
        /// </summary>
        public long? OriginFactory_Id { get; set; }

        /// <summary>
        /// Завод-изготовитель
        /// </summary>
        public OriginFactory OriginFactory { get; set; }

        /// <summary>
        /// Завод по умолчанию
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
