using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Стаб для корректного отображения окна MessageFileExchangeEditWinForm
    /// </summary>
    public class FakeMessageFileExchangeEditWinForm : AbstractEditWinForm<FileExchangeMessage>
    {
       
    }
}
