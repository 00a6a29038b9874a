using System;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.Common.Helpers
{
    /// <summary>
    /// Проверки сведений о лице
    /// </summary>
    public static class PersonHelper
    {
        /// <summary>
        /// Предупреждение, если паспорт РФ просрочен: выдан до 20 лет, а лицу уже 20, или до 45 лет, а лицу уже 45
        /// (null - паспорт действителен или данных не хватает)
        /// </summary>
        public static string CheckPassportExpiration(PhysicalPerson person)
        {
            if (!person.BirthDate.HasValue || !person.IdentityDocumentIssueDate.HasValue || person.IdentityDocumentType == null || person.IdentityDocumentType.Id != Core.Data.Consts.IdentityDocumentTypeConsts.PassportRF)
            {
                return null;
            }
            var birth = person.BirthDate.Value.Date;
            var issued = person.IdentityDocumentIssueDate.Value.Date;
            foreach (var age in new[] { 20, 45 })
            {
                if (issued < birth.AddYears(age) && DateTime.Today >= birth.AddYears(age).AddDays(90))
                {
                    return "Паспорт, выданный до " + age + " лет, недействителен: его нужно было заменить по достижении " + age + " лет.";
                }
            }
            return null;
        }
    }
}
