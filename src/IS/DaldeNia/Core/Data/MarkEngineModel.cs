using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Модель двигателя марки
    /// </summary>
    public class MarkEngineModel : DomainObject
    {
        /// <summary>
        /// Пустая запись
        /// </summary>
        public MarkEngineModel()
        {
        }

        /// <summary>
        /// Двигатель марки
        /// </summary>
        public MarkEngineModel(bool isDefault, long engineModel_Id, long mark_Id, EngineModel engineModel, Mark mark)
        {
            IsDefault = isDefault;
            EngineModel_Id = engineModel_Id;
            Mark_Id = mark_Id;
            EngineModel = engineModel;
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
        /// Ключ модели двигателя
        /// </summary>
        public long? EngineModel_Id { get; set; }

        /// <summary>
        /// Модель двигателя
        /// </summary>
        public EngineModel EngineModel { get; set; }

        /// <summary>
        /// Двигатель по умолчанию
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
