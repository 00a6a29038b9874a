/*
 * Declares an edit form for ReportTemplate records that adds no members of its own, so everything
 * it does comes from the generic AbstractEditWinForm base.
 */
using System.Data;
using System.Windows.Controls;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Common.WinForms;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using FormStartPosition = System.Windows.Forms.FormStartPosition;

namespace IS.DaldeNia.UI.NSI
{
    /// <summary>
    /// Форма редактора файловых шаблонов Excel
    /// </summary>
    public class FakeReportEditorEditWinForm : AbstractEditWinForm<ReportTemplate>
    {
        /// <summary>
        /// The constructor is empty, so any setup comes from the base class constructor.
        /// </summary>
        public FakeReportEditorEditWinForm()
        {
        }
    }
}
