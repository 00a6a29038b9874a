/*
 * Declares an edit form for USMTExcludeDateFromTheRegistry records that adds no logic of its own,
 * so all its editing behavior comes from the generic AbstractEditWinForm base class.
 */
#region Использование

using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.DAL.Exam;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.UI.Common.WinForms;

#endregion

namespace IS.DaldeNia.UI.NSI.WinForms.USMT
{
    /// <summary>
    /// The type argument alone binds this form to its entity, and the empty constructor leaves all
    /// setup to the base class's parameterless constructor.
    /// </summary>
    public class FakeUSMTExcludeDateFromTheRegistryEditWinForm : AbstractEditWinForm<USMTExcludeDateFromTheRegistry>
    {

        //-----------------------------------
        // Конструктор по умолчанию
        //-----------------------------------
        public FakeUSMTExcludeDateFromTheRegistryEditWinForm()
        {
        }

    }

}
