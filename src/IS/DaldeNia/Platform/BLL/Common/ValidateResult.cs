namespace IS.DaldeNia.Platform.BLL.Common
{
    /// <summary>
    /// Результат проверки: прошла ли она и что сказать пользователю
    /// </summary>
    public class ValidateResult
    {
        /// <summary>
        /// Проверка пройдена
        /// </summary>
        public bool IsValidate { get; set; }

        /// <summary>
        /// Сообщение о нарушении
        /// </summary>
        public string Message { get; set; }
    }
}
