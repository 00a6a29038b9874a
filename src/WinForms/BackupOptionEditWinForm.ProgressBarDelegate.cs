/*
 * Declares, in this part of the backup option edit form, a private delegate type for methods that
 * take a DevExpress marquee progress bar and return nothing.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.BLL.Common;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Common.ApplicationVersions;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    ///     Редактирование варианта резервного копирования
    /// </summary>
    public partial class BackupOptionEditWinForm : FakeBackupOptionEditWinForm, IEditView, IView
    {
        /// <summary>
        /// Because it is private and nested, this delegate type can be named only inside this form
        /// class and its nested types.
        /// </summary>
        private delegate void progressBarDelegate(MarqueeProgressBarControl progressBar);
    }
}
