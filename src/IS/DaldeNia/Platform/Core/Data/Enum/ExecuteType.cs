namespace IS.DaldeNia.Platform.Core.Data.Enum
{
    /// <summary>
    /// Режим открытия карточки
    /// </summary>
    public enum ExecuteType
    {
        /// <summary>
        /// Создание записи
        /// </summary>
        Create,

        /// <summary>
        /// Добавление записи (то же, что создание)
        /// </summary>
        Add = Create,

        /// <summary>
        /// Изменение записи
        /// </summary>
        Edit,

        /// <summary>
        /// Изменение записи (то же, что Edit)
        /// </summary>
        Update = Edit,

        /// <summary>
        /// Просмотр
        /// </summary>
        Show,

        /// <summary>
        /// Просмотр (то же, что Show)
        /// </summary>
        View = Show,

        /// <summary>
        /// Просмотр из карточки марки (то же, что Show)
        /// </summary>
        Info = Show,

        /// <summary>
        /// Чтение
        /// </summary>
        Read,

        /// <summary>
        /// Создание на основе копии
        /// </summary>
        AddingForACopy,

        /// <summary>
        /// Согласование
        /// </summary>
        Approval,

        /// <summary>
        /// Отправка ответа
        /// </summary>
        AnswerSend,

        /// <summary>
        /// Исполнение
        /// </summary>
        Execute,

        /// <summary>
        /// Ответ
        /// </summary>
        Reply,

        /// <summary>
        /// Новая версия записи
        /// </summary>
        NewVersion,

        /// <summary>
        /// Изменение версии записи
        /// </summary>
        EditVersion,

        /// <summary>
        /// Создание новой записи
        /// </summary>
        CreateNew,

        /// <summary>
        /// Создание по внешнему запросу
        /// </summary>
        CreateByExternal,

        /// <summary>
        /// Создание по заявлению ЕПГУ
        /// </summary>
        CreateForEPGU,

        /// <summary>
        /// Регистрация
        /// </summary>
        Registration,

        /// <summary>
        /// Изменение регистрации
        /// </summary>
        EditRegistration,

        /// <summary>
        /// Повторная регистрация
        /// </summary>
        DublicateRegistration,

        /// <summary>
        /// Регистрация дубликата данных
        /// </summary>
        RegistrationDuplicateData,

        /// <summary>
        /// Перенос из КУМ
        /// </summary>
        TransferFromKUM
    }
}
