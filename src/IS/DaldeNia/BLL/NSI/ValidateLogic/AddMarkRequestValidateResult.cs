using System.Collections.Generic;
using IS.DaldeNia.BLL.NSI.Param.BaseParamValidate;
using IS.DaldeNia.Platform.BLL.Common;

namespace IS.DaldeNia.BLL.NSI.ValidateLogic
{
    /// <summary>
    /// Результат проверки заявки на добавление марки с вопросами пользователю
    /// </summary>
    public class AddMarkRequestValidateResult : ValidateResult
    {
        /// <summary>
        /// Вопросы о сомнительных значениях
        /// </summary>
        public List<ValidateQuestion> Questions { get; set; }
    }
}
