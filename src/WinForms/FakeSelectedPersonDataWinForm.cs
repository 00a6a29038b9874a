/*
 * Declares a WinForms form bound to PersonView rows through the generic AbstractDataWinForm base,
 * adding no fields, overrides or handlers, so any loading, display or editing behaviour comes
 * entirely from that base class.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using IS.DaldeNia.BLL;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.Common.WinForms;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid;
using IS.DaldeNia.BLL.Registration;
using IS.DaldeNia.BLL.NSI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Filter;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using IS.DaldeNia.Core.Data.Extensions;
using IS.DaldeNia.DAL.Registration;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Фиктивный подбор ФЛ. Заглушка.
    /// </summary>
    public class FakeSelectedPersonDataWinForm : AbstractDataWinForm<PersonView>
    {
        /// <summary>
        /// The empty body leaves all setup to the base class, whose parameterless constructor is
        /// called implicitly before this one runs.
        /// </summary>
        public FakeSelectedPersonDataWinForm()
        {
        }
    }
}
