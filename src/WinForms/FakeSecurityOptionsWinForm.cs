using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;
namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Стаб для корректного отображения формы настроек в дизайнере.
    /// </summary>
    public class FakeSecurityOptionsWinForm : AbstractEditWinForm<Option>
    {
    }
}
