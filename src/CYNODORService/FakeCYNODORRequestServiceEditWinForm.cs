using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.NSI.CYNODORService
{
    /// <summary>
    /// Empty subclass; all editing behavior comes from AbstractEditWinForm for CYNODORRequestService.
    /// </summary>
    public class FakeCYNODORRequestServiceEditWinForm : AbstractEditWinForm<CYNODORRequestService>
    {
    }
}
