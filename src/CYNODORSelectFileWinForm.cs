/*
 * Shows a modal dialog with a grid of files for the given path, where each row has a tick box and
 * a read-only short file name. It returns the ticked GetFileItem rows when the user presses OK.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.BLL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;
using Microsoft.Win32;


namespace IS.DaldeNia.UI.NSI
{
    public partial class CYNODORSelectFileWinForm : AbstractWinForm
    {
        private CYNODORSelectFileDataViewModel _viewModel;

        public CYNODORSelectFileWinForm(string path)
        {
            InitializeComponent();
            _viewModel = new CYNODORSelectFileDataViewModel(path);
            gcData.ViewModel = _viewModel;
            // Only OK sets DialogResult before closing. Cancel just closes the form, so ShowDialog
            // does not return OK and Execute treats that as no selection.
            editFormButtonsControl1.btnOk.Click += (a, c) => { DialogResult = DialogResult.OK; this.Close(); };
            editFormButtonsControl1.btnCancel.Click += (a, c) => { this.Close(); };
        }

        /// <summary>
        /// On any result other than OK this returns a new empty list rather than null, so callers
        /// can iterate it without a check.
        /// </summary>
        public List<GetFileItem> Execute()
        {
            if (ShowDialog() == DialogResult.OK)
                return _viewModel.CheckedItems();
            return new List<GetFileItem>();
        }
    }
}
