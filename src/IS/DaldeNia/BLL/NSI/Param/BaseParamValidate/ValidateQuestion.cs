namespace IS.DaldeNia.BLL.NSI.Param.BaseParamValidate
{
    /// <summary>
    /// Вопрос проверки: сомнительное значение, которое пользователь должен подтвердить
    /// </summary>
    public class ValidateQuestion
    {
        /// <summary>
        /// Текст вопроса
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Пользователь не подтвердил значение
        /// </summary>
        public bool IsRejected { get; set; }
    }
}
