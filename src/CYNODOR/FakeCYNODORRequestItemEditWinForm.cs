/*
 * Declares an edit form for CYNODORRequestItem that adds nothing to AbstractEditWinForm except a
 * parameterless constructor forwarding to base.
 */
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.Core.Data;


namespace IS.DaldeNia.UI.NSI.CYNODOR
{
    public class FakeCYNODORRequestItemEditWinForm : AbstractEditWinForm<CYNODORRequestItem>
    {
        public FakeCYNODORRequestItemEditWinForm()
            : base()
        { 
        }
    }
}
