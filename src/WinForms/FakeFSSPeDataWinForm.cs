using System.Windows.Forms;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Editing form for CYNODORReplyCar records; all behaviour comes from AbstractDataWinForm.
    /// </summary>
    public class FakeFSSPeDataWinForm : AbstractDataWinForm<CYNODORReplyCar>
    {
        public FakeFSSPeDataWinForm()
        {
        }
    }
}
