/*
 * Edit form for CYNODORReplyCar records, with all behaviour inherited from the generic base form.
 */
using System.Windows.Forms;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.NSI.CYNODOR
{
    public class FakeCYNODORReplyCarEditWinForm : AbstractEditWinForm<CYNODORReplyCar>
    {
        /// <summary>
        /// Adds no setup beyond the base parameterless constructor.
        /// </summary>
        public FakeCYNODORReplyCarEditWinForm()
        {
        }
    }
}
