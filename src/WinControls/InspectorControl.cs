/*
 * Provides inspector selection. Pressing its button opens an inspector form and stores the item
 * chosen there as the control's value.
 */
using System.Windows;
using System.Windows.Controls;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Common.Delegates;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.WinForms;

namespace IS.DaldeNia.UI.NSI.WinControls
{
    /// <summary>
    /// Контрол для выбора инспектора
    /// </summary>
    public class InspectorControl : DictionaryControl<InspectorView, InspectorDataWinForm, InspectorViewDAO>
    {
        /// <summary>
        /// Создать контрол
        /// </summary>
        public InspectorControl()
            : base()
        {
        }

        /// <summary>
        /// Обработка нажатия на кнопку в контроле
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Button_Click(object sender, RoutedEventArgs e)
        {
            // A read-only control ignores the button entirely.
            if (!this.Properties.ReadOnly)
            {
                // _isProcessing is raised just before the Execute call and lowered right after it
                // returns.
                _isProcessing = true;
                InspectorDataWinForm _form = new InspectorDataWinForm();
                // The first callback writes the picked item into Value; the second drops the local
                // reference to the form.
                _form.Execute(ExecuteType, item => { this.Value = item; }, () => { _form = null; });
                _isProcessing = false;
            }
        }
    }
}
