using System;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Открытие списков с действием при закрытии. Метод расширения, а не перегрузка Execute:
    /// иначе вызов Execute(тип, действие, null) неоднозначен.
    /// </summary>
    public static class DataWinFormExtensions
    {
        /// <summary>
        /// Открывает список; afterClosedAction вызывается при закрытии формы
        /// </summary>
        public static void Execute<T>(this AbstractDataWinForm<T> form, DataFormExecuteType executeType, AfterExecuteAction<T> afterExecuteAction, Action afterClosedAction)
            where T : class
        {
            form.FormClosed += (sender, e) => afterClosedAction?.Invoke();
            form.Execute(executeType, afterExecuteAction);
        }
    }
}
