using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Основа карточки заявки на добавление марки
    /// </summary>
    public class FakeAddMarkRequestEditWinForm : AbstractEditWinForm<AddMarkRequest>
    {
    }
}
