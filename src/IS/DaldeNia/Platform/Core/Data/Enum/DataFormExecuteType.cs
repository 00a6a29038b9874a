namespace IS.DaldeNia.Platform.Core.Data.Enum
{
    /// <summary>
    /// Режим открытия списка
    /// </summary>
    public enum DataFormExecuteType
    {
        /// <summary>
        /// Открытие справочника
        /// </summary>
        Open,

        /// <summary>
        /// Просмотр
        /// </summary>
        View,

        /// <summary>
        /// Чтение
        /// </summary>
        Read,

        /// <summary>
        /// Выбор записи
        /// </summary>
        Select,

        /// <summary>
        /// Выбор записи с возможностью создания
        /// </summary>
        SelectWithCreate,

        /// <summary>
        /// Выбор одной записи
        /// </summary>
        SingleChoice = Select,

        /// <summary>
        /// Выбор нескольких записей
        /// </summary>
        MutipleChoice,

        /// <summary>
        /// Список свойств карточки
        /// </summary>
        PropertyForm = Select,

        /// <summary>
        /// Изменение из карточки марки
        /// </summary>
        EditFromMarkForm,

        /// <summary>
        /// Изменение нескольких записей
        /// </summary>
        EditMultiple,

        /// <summary>
        /// Изменение справочника
        /// </summary>
        EditReferenceBook,

        /// <summary>
        /// Просмотр справочника
        /// </summary>
        ViewReferenceBook,

        /// <summary>
        /// Добавление
        /// </summary>
        Add,

        /// <summary>
        /// Изменение
        /// </summary>
        Edit,

        /// <summary>
        /// Исполнение
        /// </summary>
        Execute,

        /// <summary>
        /// Заглушка
        /// </summary>
        Fake
    }
}
