using System;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Открытие карточки лица из других экранов; обработчик задаёт программа при запуске
    /// </summary>
    public static class ShowPersonCallback
    {
        /// <summary>
        /// Открывает карточку лица на странице
        /// </summary>
        public static Action<PersonView, PersonOperationPage> CallbackEventHandler { get; set; }
    }
}
