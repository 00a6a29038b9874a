/*
 * Closes the generic edit form over ReportInspectorate, adding no members of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI {
    public class FakeReportInspectorateEditWinForm : AbstractEditWinForm<ReportInspectorate> { 
        /// <summary>
        /// The body is empty, so the parameterless base constructor does all setup.
        /// </summary>
        public FakeReportInspectorateEditWinForm() { 
        } 
    } 
} 
