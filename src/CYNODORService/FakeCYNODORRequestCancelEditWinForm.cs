using System.Windows.Forms;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    /// <summary>
    /// Empty subclass binds the shared edit form to CYNODORRequestServiceCancel records.
    /// </summary>
    public class FakeCYNODORRequestCancelEditWinForm :
        Common.WinForms.AbstractEditWinForm<CYNODORRequestServiceCancel>
    {

    }
}
