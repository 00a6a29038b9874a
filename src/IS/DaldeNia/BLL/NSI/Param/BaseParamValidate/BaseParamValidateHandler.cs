using System.Collections.Generic;
using System.Linq;

namespace IS.DaldeNia.BLL.NSI.Param.BaseParamValidate
{
    /// <summary>
    /// Обработка вопросов проверки
    /// </summary>
    public static class BaseParamValidateHandler
    {
        /// <summary>
        /// Есть вопрос, на который пользователь не ответил согласием
        /// </summary>
        public static bool IsExistsRejectedQuestion(List<ValidateQuestion> questions)
        {
            return questions != null && questions.Any(x => x.IsRejected);
        }
    }
}
