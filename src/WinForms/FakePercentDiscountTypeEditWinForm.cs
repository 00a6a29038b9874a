/*
 * Defines an edit form for PercentDiscountType records whose behaviour comes wholly from
 * AbstractEditWinForm. The empty constructor adds nothing beyond the base class.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using DataObjects = IS.DaldeNia.BLL.NSI.DataObjects;
using IS.DaldeNia.UI.Common;
namespace IS.DaldeNia.UI.NSI.WinForms
{
    public class FakePercentDiscountTypeEditWinForm : IS.DaldeNia.UI.Common.WinForms.AbstractEditWinForm<IS.DaldeNia.Core.Data.PercentDiscountType>
    {
        public FakePercentDiscountTypeEditWinForm()
        {

        }
        
    }
}
