using System.Collections.Generic;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Действие после выбора нескольких записей в списке
    /// </summary>
    public delegate void AfterExecuteActionList<T>(List<T> items);
}
