/*
 * Declares a WinForms edit form for Accident entities that adds no members of its own, so all of
 * its editing behaviour comes from AbstractEditWinForm<Accident>.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Exceptions;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Wpf;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Common.WinForms.DataEntry;
using IS.DaldeNia.Platform.Common;
using System.Data.Entity;
using System.Windows.Forms;
using System.Windows.Media.Animation;
using System.Windows;
using IS.DaldeNia.BLL.Common.DQI;
using IS.DaldeNia.UI.Common.Exceptions;


namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Binding the generic base to Accident sets the entity type this form edits.
    /// </summary>
    public class FakeAccidentEditWinForm : AbstractEditWinForm<Accident>
    {
        /// <summary>
        /// The constructor only runs the parameterless base constructor, so all setup comes from
        /// the base class.
        /// </summary>
        public FakeAccidentEditWinForm() : base()
        {

        }
    }
}
