/*
 * Checks a proposed new password for an inspector against security options read through _optionDAO
 * and returns a ValidateResult. The checks run in a fixed order and stop at the first failure,
 * which returns IsValidate false with a message. Reaching the end returns IsValidate true. The
 * reuse check relies on stored passwords being produced by Encoder.DESEncrypt, since it decrypts
 * them with Encoder.DESDecrypt.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.Platform.BLL.InspectorBLL
{
    /// <summary>
    /// Правила работы с пользователями
    /// </summary>
    public class InspectorBLL
    {
        private readonly List<RoleRight> _userRights;
        private readonly UnitOfWork _context;
        private readonly OptionDAO _optionDAO;

        public InspectorBLL(List<RoleRight> userRights, UnitOfWork context, OptionDAO optionDAO)
        {
            _userRights = userRights;
            _context = context;
            _optionDAO = optionDAO;
        }

        /// <summary>
        /// Проверяет новый пароль по настройкам безопасности: сложный пароль (параметр 263) и запрет повтора прежнего (параметр 264)
        /// </summary>
        public ValidateResult ValidateNewPassword(Inspector inspector, string newPassword)
        {
            if (string.IsNullOrEmpty(newPassword))
            {
                return new ValidateResult { Message = "Пароль не может быть пустым." };
            }
            // Option 263 is fetched on every call. The rules apply only when its value is exactly
            // "1". For example, "abc12345" is 8 long and has digits and lowercase letters, but no
            // uppercase letter, so it fails.
            if (_optionDAO.GetByOptionTypeId(263).ValueData == "1"
                && (newPassword.Length < 8 || !newPassword.Any(char.IsDigit) || !newPassword.Any(char.IsUpper) || !newPassword.Any(char.IsLower)))
            {
                return new ValidateResult { Message = "Пароль должен быть не короче 8 символов и содержать цифры, строчные и заглавные буквы." };
            }
            // A null or empty stored password skips decryption, so an inspector without a password
            // passes this rule. The comparison is exact and case-sensitive.
            if (_optionDAO.GetByOptionTypeId(264).ValueData == "1"
                && !string.IsNullOrEmpty(inspector.Password) && Encoder.DESDecrypt(inspector.Password) == newPassword)
            {
                return new ValidateResult { Message = "Новый пароль должен отличаться от прежнего." };
            }
            return new ValidateResult { IsValidate = true };
        }
    }
}
