/*
 * Defines an edit form for ReportRegister records whose body adds nothing, so all its behavior
 * comes from AbstractEditWinForm.
 */
using System.Windows.Forms;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.Core.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.NSI
{
    public class FakeReportRegisterEditWinForm : AbstractEditWinForm<ReportRegister>
    {
        /// <summary>
        /// Implicitly calls the base class's parameterless constructor.
        /// </summary>
        public FakeReportRegisterEditWinForm()
        {
        }
    }
}
