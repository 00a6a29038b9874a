/*
 * Shows a modal open-file dialog and returns the chosen path, or null when the dialog is cancelled
 * or gives no result.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace IS.DaldeNia.UI.NSI.PersonImport
{
    public class OpenFileDialogHelper
    {
        public static string Show()
        {
            var openFileDialog = new OpenFileDialog();
            var res = openFileDialog.ShowDialog();
            if (res.GetValueOrDefault(false))
            {
                return openFileDialog.FileName;
            }
            return null;
        }
    }
}
