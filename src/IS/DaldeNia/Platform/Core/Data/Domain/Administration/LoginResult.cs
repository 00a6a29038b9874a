namespace IS.DaldeNia.Platform.Core.Data.Domain.Administration
{
    /// <summary>
    /// Результат попытки входа
    /// </summary>
    public enum LoginResult
    {
        /// <summary>
        /// Успешный вход
        /// </summary>
        Success,

        /// <summary>
        /// Неверный пароль
        /// </summary>
        ErrorWrongPassword,

        /// <summary>
        /// Пользователь разблокирован администратором
        /// </summary>
        ErrorUserUnblockedByAdmin
    }
}
