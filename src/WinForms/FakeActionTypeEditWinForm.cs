/*
 * Defines an edit form for ActionType records whose behaviour comes wholly from
 * AbstractEditWinForm. It declares no members of its own.
 */
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data;
using DataObjects = IS.DaldeNia.BLL.NSI.DataObjects;
using IS.DaldeNia.UI.Common;
namespace IS.DaldeNia.UI.NSI.WinForms
{
    public class FakeActionTypeEditWinForm : IS.DaldeNia.UI.Common.WinForms.AbstractEditWinForm<IS.DaldeNia.Platform.Core.Data.ActionType>
    {
        public FakeActionTypeEditWinForm()
        {

        }


    }
}
