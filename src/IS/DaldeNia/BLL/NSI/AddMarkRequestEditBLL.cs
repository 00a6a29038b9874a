/*
 * Checks an add-mark request at two levels. A missing required field becomes an error, and a
 * doubtful name becomes a question marked as rejected. Both feed one result, whose flag is true
 * only when there are no errors and no rejected question. Its message lists the error texts first,
 * then the question texts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using IS.DaldeNia.BLL.NSI.Param;
using IS.DaldeNia.BLL.NSI.Param.BaseParamValidate;
using IS.DaldeNia.BLL.NSI.ValidateLogic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.BLL.NSI
{
    /// <summary>
    /// Проверка заявки на добавление марки
    /// </summary>
    public class AddMarkRequestEditBLL
    {
        public AddMarkRequestEditBLL(List<RoleRight> userRights, UnitOfWork context)
        {
        }

        /// <summary>
        /// Обязательны наименование, наименование машины и тип движителя; при параметре наименование со смесью кириллицы и латиницы отклоняется (неподтверждённый вопрос)
        /// </summary>
        public AddMarkRequestValidateResult IsValidate(AddMarkRequest request, AddMarkRequestParamValidate param)
        {
            var errors = new List<string>();
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                errors.Add("Не указано наименование марки.");
            }
            // Either the loaded car name or its key alone is enough, and the mover type check
            // below follows the same rule.
            if (request.CarName == null && !request.CarName_Id.HasValue)
            {
                errors.Add("Не указано наименование машины.");
            }
            if (request.MoverType == null && !request.MoverType_Id.HasValue)
            {
                errors.Add("Не указан тип движителя.");
            }
            var questions = new List<ValidateQuestion>();
            // Runs only when the parameter turns it on. The null check keeps Regex.IsMatch from
            // throwing. The name must contain at least one letter from each alphabet, so a name
            // written only in Cyrillic passes.
            if (param.IsCheckCyrillicAndLatinOption && request.Name != null && Regex.IsMatch(request.Name, "[А-Яа-яЁё]") && Regex.IsMatch(request.Name, "[A-Za-z]"))
            {
                questions.Add(new ValidateQuestion { Message = "Наименование марки содержит одновременно кириллицу и латиницу.", IsRejected = true });
            }
            // With no name and no mover type, the message is two lines joined by a newline and the
            // flag is false. When nothing is wrong, the message is empty.
            return new AddMarkRequestValidateResult
            {
                IsValidate = errors.Count == 0 && !BaseParamValidateHandler.IsExistsRejectedQuestion(questions),
                Message = string.Join("\n", errors.Concat(questions.Select(x => x.Message))),
                Questions = questions
            };
        }
    }
}
