using System;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.WinControls
{
    public partial class AddMarkRequestWinControl
    {
        /// <summary>
        /// Строка списка заявок своей карточки не имеет: заявку открывает AddMarkRequestEditForm
        /// </summary>
        IExecutableForm<AddMarkRequestView> IDataView<AddMarkRequestView>.EditForm
        {
            get { throw new NotSupportedException("Заявка открывается карточкой заявки на добавление марки"); }
        }
    }
}
