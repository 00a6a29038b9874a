using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Список записей, встроенный в форму
    /// </summary>
    public class AbstractDataWinControl<T> : XtraUserControl, IView
        where T : class
    {
    }
}
