using System.Collections.Generic;

namespace IS.DaldeNia.Platform.Core.Data.Consts
{
    /// <summary>
    /// Особые роли, доступные только в отдельных регионах
    /// </summary>
    public enum SpecialRoleEnum
    {
        /// <summary>
        /// Работа с учебными заведениями (программа Эксперт)
        /// </summary>
        ExamClient = 100
    }

    /// <summary>
    /// Константы ролей
    /// </summary>
    public static class RoleConsts
    {
        /// <summary>
        /// Коды регионов, в которых доступна особая роль
        /// </summary>
        public static readonly Dictionary<SpecialRoleEnum, List<int>> SpecialRolesForRegionDictionary = new Dictionary<SpecialRoleEnum, List<int>>
        {
            { SpecialRoleEnum.ExamClient, new List<int> { 77 } }
        };
    }
}
