using System.Windows;
using System.Windows.Controls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.NSI.WinControls
{
    /// <summary>
    /// Класс отвечающий за добавление новой заявки на добавление марки 
    /// </summary>
    public class FakeAddMarkWinControl : AbstractDataWinControl<AddMarkRequest>
    {
        /// <summary>
        /// Empty on purpose: all behaviour comes from the base control for add-mark requests; this
        /// type only fixes the data type.
        /// </summary>
        public FakeAddMarkWinControl() : base()
        {
            
        }
    }
}
