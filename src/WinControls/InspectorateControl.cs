using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Common.Delegates;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.WinForms;
using System.Windows;
using System.Windows.Controls;

namespace IS.DaldeNia.UI.NSI.WinControls
{
    /// <summary>
    /// Контрол "Инспекция"
    /// </summary>
    public class InspectorateControl : DictionaryKeyControl<Inspectorate, InspectorateDataWinForm, InspectorateDAO>
    {
        /// <summary>
        /// Создать контрол
        /// </summary>
        public InspectorateControl()
            : base()
        {
        }
    }
}
