/*
 * Enables or disables the side buttons of ButtonEdit and LookUpEdit editors according to whether a
 * card is opened only for viewing.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Выключение кнопок редакторов в карточках, открытых для просмотра
    /// </summary>
    public static class ButtonDisabler
    {
        /// <summary>
        /// При просмотре выключает кнопки редакторов editors
        /// </summary>
        public static void SetDisabledButtons(ExecuteType executeType, params Control[] editors)
        {
            // Only Show and Read count as viewing, so any other ExecuteType turns the buttons back
            // on.
            var isView = executeType == ExecuteType.Show || executeType == ExecuteType.Read;
            foreach (var editor in editors)
            {
                // Controls of any other kind give null and are left untouched.
                var buttons = editor is ButtonEdit ? ((ButtonEdit)editor).Properties.Buttons : editor is LookUpEdit ? ((LookUpEdit)editor).Properties.Buttons : null;
                if (buttons != null)
                {
                    buttons.ForEach(x => x.Enabled = !isView);
                }
            }
        }
    }
}
